/*
 * Copies a decorator tag's raw data out of the source stream into its own DecoratorRaw stream,
 * then rebases the stored pointer. The constructor sets the owner's field 8 to an offset inside
 * that stream, and FlushStream later adds the base it is given.
 */
using IO;


namespace HaloPlugins.H2.Xbox
{
	public class DecoratorDefinition : RawDefinition
	{
		public DecoratorDefinition() : base() { }
		
		public DecoratorDefinition(TagDefinition TagDef, EndianReader br) : base(TagDef)
		{
			AddStream("DecoratorRaw");
			int Pointer = (int)Owner[8].Value;
			int RawLength = (int)Owner[9].Value;
			// Reads only when the pointer's top two bits are clear, its low 30 bits are nonzero
			// and the length is positive.
			if ((Pointer & 0xC0000000) == 0 && (Pointer & 0x3FFFFFFF) > 0 && RawLength > 0)
			{
				Pointer &= 0x3FFFFFFF;
				Owner[8].Value = (int)this["DecoratorRaw"].Length;
				br.BaseStream.Position = Pointer;
				byte[] RawData = br.ReadBytes(RawLength);
				this["DecoratorRaw"].Write(RawData, 0, RawData.Length);
				// Pads to a 512-byte boundary; for example, 700 bytes gets 324 zero bytes to reach
				// 1024, while an exact multiple gets none.
				int Padding = 512 - (int)this["DecoratorRaw"].Length % 512;
				if (Padding != 512) this["DecoratorRaw"].Write(new byte[Padding], 0, Padding);
			}
		}
		
		public override void FlushStream(string StreamName, int Ptr)
		{
			int Pointer = (int)Owner[8].Value;
			int RawLength = (int)Owner[9].Value;
			// Adds the stream's final base to the relative offset stored by the constructor.
			if ((Pointer & 0xC0000000) == 0 && (Pointer & 0x3FFFFFFF) > -1 && RawLength > 0)
			{	Owner[8].Value = Pointer + Ptr;   }
		}
	}
}
