/*
 * A RawDefinition subclass that adds only a parameterless constructor calling the base.
 */
namespace HaloPlugins.H2.Xbox
{
	public class LightmapDefinition : RawDefinition
	{
		public LightmapDefinition() : base() { }
	}
}
