/*
 * Holds the bytes as read and writes them back as they are; the constructor fixes the length, and
 * Size reports it.
 */
using IO;

namespace HaloPlugins
{
	/// <summary>
	/// Bytes no field describes, carried through unchanged.
	/// </summary>
	public class Padding : MetaNode
	{
		private byte[] Data;

		public Padding(int Size, FieldState State = FieldState.None)
			: base("Padding", HaloEngine.Neutral, State)
		{
			Data = new byte[Size];
		}

		public override int Size
		{
			get { return Data.Length; }
			set { }
		}

		public override void Read(EndianReader br, int Magic = 0)
		{
			if (CanRead(Magic)) Data = br.ReadBytes(Data.Length);
		}

		public override void Write(EndianWriter bw)
		{
			if (CanWrite()) bw.Write(Data);
		}

		public override void Compile(EndianWriter bw, int Magic)
		{
			if (CanCompile()) bw.Write(Data);
		}

		public override void Decompile(EndianWriter bw, int Magic)
		{
			Write(bw);
		}

		public override object Clone()
		{
			Padding Copy = new Padding(Data.Length, State);
			// A copy of the array, so the clone's bytes are not shared with this node.
			Copy.Data = (byte[])Data.Clone();
			return Copy;
		}
	}
}
