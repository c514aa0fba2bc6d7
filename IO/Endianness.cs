/*
 * The two byte orders that EndianReader and EndianWriter choose between.
 */
namespace IO
{
	public enum Endianness {LittleEndian, BigEndian}
}
