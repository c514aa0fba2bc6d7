/*
 * Little-endian writes go to BinaryWriter as they are. Big-endian ones take the machine-order
 * bytes from BitConverter, reverse them and write them through the base byte-array overload, which
 * is not overridden.
 */
using System;
using System.IO;

namespace IO
{
	/// <summary>
	/// A BinaryWriter whose multi-byte numbers are written in the given byte order.
	/// </summary>
	public class EndianWriter : BinaryWriter
	{
		private Endianness endianness;

		public EndianWriter(Endianness Endianness, Stream Stream) : base(Stream)
		{
			endianness = Endianness;
		}

		public override void Write(short value)
		{
			if (endianness == Endianness.BigEndian) WriteSwapped(BitConverter.GetBytes(value)); else base.Write(value);
		}

		public override void Write(int value)
		{
			if (endianness == Endianness.BigEndian) WriteSwapped(BitConverter.GetBytes(value)); else base.Write(value);
		}

		public override void Write(uint value)
		{
			if (endianness == Endianness.BigEndian) WriteSwapped(BitConverter.GetBytes(value)); else base.Write(value);
		}

		public override void Write(float value)
		{
			if (endianness == Endianness.BigEndian) WriteSwapped(BitConverter.GetBytes(value)); else base.Write(value);
		}

		private void WriteSwapped(byte[] Bytes)
		{
			// On a little-endian machine, int 1 becomes 01 00 00 00, reversed to 00 00 00 01.
			Array.Reverse(Bytes);
			base.Write(Bytes);
		}
	}
}
