/*
 * A RawDefinition subclass that adds only a parameterless constructor calling the base.
 */
namespace HaloPlugins.H2.Xbox
{
	public class BspDefinition : RawDefinition
	{
		public BspDefinition() : base() { }
	}
}
