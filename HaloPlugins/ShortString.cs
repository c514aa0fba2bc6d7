/*
 * Size comes from Length and the encoding, and both Read and WriteText use exactly Size bytes, so
 * the stream stays aligned whatever the text holds. Length is protected, so a subclass can widen
 * it.
 */
using System.Text;
using IO;

namespace HaloPlugins
{
	/// <summary>
	/// Fixed text of 32 characters: 32 bytes as Asci, 64 as Unicode (UTF-16). Shorter text is
	/// padded with zeros, longer text is cut.
	/// </summary>
	public class ShortString : MetaNode
	{
		protected StringType Type;
		protected int Length = 32;

		public ShortString(string Name, StringType Type = StringType.Asci, HaloEngine Version = HaloEngine.Neutral, FieldState State = FieldState.None)
			: base(Name, Version, State)
		{
			this.Type = Type;
			this.Value = "";
		}

		public override int Size
		{
			get { return Type == StringType.Unicode ? Length * 2 : Length; }
			set { }
		}

		private Encoding Encoding
		{
			// Characters outside ASCII are written as '?' in an Asci field.
			get { return Type == StringType.Unicode ? Encoding.Unicode : Encoding.ASCII; }
		}

		public override void Read(EndianReader br, int Magic = 0)
		{
			if (CanRead(Magic))
			{
				string Text = Encoding.GetString(br.ReadBytes(Size));
				int End = Text.IndexOf('\0');
				// For example, an Asci field holding "abc" followed by zeros reads as "abc".
				Value = End == -1 ? Text : Text.Substring(0, End);
			}
		}

		public override void Write(EndianWriter bw)
		{
			if (CanWrite()) WriteText(bw);
		}

		public override void Compile(EndianWriter bw, int Magic)
		{
			if (CanCompile()) WriteText(bw);
		}

		public override void Decompile(EndianWriter bw, int Magic)
		{
			Write(bw);
		}

		private void WriteText(EndianWriter bw)
		{
			string Text = (string)Value;
			byte[] Bytes = new byte[Size];
			// Encodes at most Length characters into the zeroed buffer; 40 characters in a
			// 32-character Unicode field keep the first 32, which is 64 bytes.
			Encoding.GetBytes(Text, 0, Text.Length < Length ? Text.Length : Length, Bytes, 0);
			bw.Write(Bytes);
		}

		public override object Clone()
		{
			ShortString Copy = new ShortString(Name, Type, Version, State);
			Copy.Value = Value;
			return Copy;
		}
	}
}
