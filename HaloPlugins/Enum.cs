/*
 * Read widens the stored number into Value, and WriteValue narrows it back to the same width, so a
 * round trip keeps the bits. The FieldState checks decide whether each step touches the stream at
 * all.
 */
using IO;

namespace HaloPlugins
{
	/// <summary>
	/// One of Options, stored in 8, 16 or 32 bits. Value holds the number as an int; a number that
	/// has no option is kept as it is.
	/// </summary>
	public class Enum : MetaNode
	{
		private string[] Options;
		private int BitCount;

		public Enum(string Name, string[] Options, int BitCount, HaloEngine Version = HaloEngine.Neutral, FieldState State = FieldState.None)
			: base(Name, Version, State)
		{
			this.Options = Options;
			this.BitCount = BitCount;
			this.Value = 0;
		}

		public override int Size
		{
			// 8, 16 or 32 bits give 1, 2 or 4 bytes; the setter does nothing.
			get { return BitCount / 8; }
			set { }
		}

		public string[] GetOptions()
		{
			return Options;
		}

		public int GetBitCount()
		{
			return BitCount;
		}

		public override void Read(EndianReader br, int Magic = 0)
		{
			if (CanRead(Magic))
			{
				// 16 bits are read signed, so FF FF gives -1, not 65535; a byte gives 0 to 255.
				if (BitCount == 8) Value = (int)br.ReadByte();
				else if (BitCount == 16) Value = (int)br.ReadInt16();
				else if (BitCount == 32) Value = br.ReadInt32();
			}
		}

		public override void Write(EndianWriter bw)
		{
			if (CanWrite()) WriteValue(bw);
		}

		public override void Compile(EndianWriter bw, int Magic)
		{
			if (CanCompile()) WriteValue(bw);
		}

		public override void Decompile(EndianWriter bw, int Magic)
		{
			Write(bw);
		}

		private void WriteValue(EndianWriter bw)
		{
			// The cast keeps the low bits: 300 in 8 bits writes 44.
			if (BitCount == 8) bw.Write((byte)(int)Value);
			else if (BitCount == 16) bw.Write((short)(int)Value);
			else if (BitCount == 32) bw.Write((int)Value);
		}

		public override object Clone()
		{
			Enum Copy = new Enum(Name, Options, BitCount, Version, State);
			Copy.Value = Value;
			return Copy;
		}
	}
}
