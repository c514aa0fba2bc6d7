/*
 * A RawDefinition subclass that adds only a parameterless constructor calling the base.
 */
namespace HaloPlugins.H2.Xbox.Raw_Definitions
{
	public class WeatherDefinition : RawDefinition
	{
		public WeatherDefinition() : base() { }
	}
}
