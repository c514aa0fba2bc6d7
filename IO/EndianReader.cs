/*
 * Little-endian reads fall through to BinaryReader's own methods. Big-endian reads take the bytes,
 * reverse them and hand them to BitConverter, which reads in machine order. Single bytes and byte
 * arrays are not overridden.
 */
using System;
using System.IO;

namespace IO
{
	/// <summary>
	/// A BinaryReader whose multi-byte numbers are read in the given byte order.
	/// </summary>
	public class EndianReader : BinaryReader
	{
		private Endianness endianness;

		public EndianReader(Endianness Endianness, Stream Stream) : base(Stream)
		{
			endianness = Endianness;
		}

		public override short ReadInt16()
		{
			return endianness == Endianness.BigEndian ? BitConverter.ToInt16(ReadSwapped(2), 0) : base.ReadInt16();
		}

		public override int ReadInt32()
		{
			return endianness == Endianness.BigEndian ? BitConverter.ToInt32(ReadSwapped(4), 0) : base.ReadInt32();
		}

		public override uint ReadUInt32()
		{
			return endianness == Endianness.BigEndian ? BitConverter.ToUInt32(ReadSwapped(4), 0) : base.ReadUInt32();
		}

		public override float ReadSingle()
		{
			return endianness == Endianness.BigEndian ? BitConverter.ToSingle(ReadSwapped(4), 0) : base.ReadSingle();
		}

		private byte[] ReadSwapped(int Count)
		{
			// Big-endian 00 00 01 00 reversed is 00 01 00 00, which ReadInt32 on a little-endian
			// machine gives as 256.
			byte[] Bytes = ReadBytes(Count);
			Array.Reverse(Bytes);
			return Bytes;
		}
	}
}
