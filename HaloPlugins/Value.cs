/*
 * Type picks the reader and writer overload. Value must stay boxed as exactly that type, because
 * WriteValue unboxes with a cast: a boxed int in a short field fails there.
 * Activator.CreateInstance starts Value at that type's zero.
 */
using System;
using IO;

namespace HaloPlugins
{
	/// <summary>
	/// A number of the given type: byte, short, int, uint or float. Value holds it boxed as that
	/// type.
	/// </summary>
	public class Value : MetaNode
	{
		public Type Type;

		public Value(string Name, Type Type, HaloEngine Version = HaloEngine.Neutral, FieldState State = FieldState.None)
			: base(Name, Version, State)
		{
			this.Type = Type;
			this.Value = Activator.CreateInstance(Type);
		}

		/// <summary>
		/// byte 1, short 2, int, uint and float 4.
		/// </summary>
		public override int Size
		{
			get { return Type == typeof(byte) ? 1 : Type == typeof(short) ? 2 : 4; }
			set { }
		}

		public override void Read(EndianReader br, int Magic = 0)
		{
			if (CanRead(Magic))
			{
				// A type outside these five reads nothing and leaves Value as it was.
				if (Type == typeof(byte)) Value = br.ReadByte();
				else if (Type == typeof(short)) Value = br.ReadInt16();
				else if (Type == typeof(int)) Value = br.ReadInt32();
				else if (Type == typeof(uint)) Value = br.ReadUInt32();
				else if (Type == typeof(float)) Value = br.ReadSingle();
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
			// A byte is written as one byte, untouched by byte order; the other types follow the
			// writer's endianness.
			if (Type == typeof(byte)) bw.Write((byte)Value);
			else if (Type == typeof(short)) bw.Write((short)Value);
			else if (Type == typeof(int)) bw.Write((int)Value);
			else if (Type == typeof(uint)) bw.Write((uint)Value);
			else if (Type == typeof(float)) bw.Write((float)Value);
		}

		public override object Clone()
		{
			Value Copy = new Value(Name, Type, Version, State);
			// Value is assigned to the copy directly; a boxed number needs no deeper copy.
			Copy.Value = Value;
			return Copy;
		}
	}
}
