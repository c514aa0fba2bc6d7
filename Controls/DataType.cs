/*
 * Each member's position indexes FileBlockGraph.DataColors for its colour, and its name labels
 * block tooltips, so both orders must match.
 */
namespace Controls
{
	public enum DataType
	{
		Undefined,
		Header,
		Sound,
		Model1,
		Model2,
		BSPRaw1,
		BSPRaw2,
		BSPRaw3,
		BSPRaw4,
		LightMapRaw,
		Weather,
		Decorator,
		ParticleModel,
		CocoModel,
		Animation,
		BSP,
		LightMap,
		StringID128,
		StringIDIndex,
		StringIDTable,
		FileTable,
		FileIndex,
		UnicodeIndex,
		UnicodeTable,
		Crazy,
		Bitmap,
		Index,
		Meta,
		Padding
	}
}
