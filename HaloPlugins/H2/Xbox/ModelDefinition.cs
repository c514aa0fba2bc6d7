/*
 * A RawDefinition subclass that adds only a parameterless constructor calling the base.
 */
namespace HaloPlugins.H2.Xbox
{
	public class ModelDefinition : RawDefinition
	{
		public ModelDefinition() : base() { }
	}
}
