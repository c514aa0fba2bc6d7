using System.Collections.Generic;

namespace HaloPlugins
{
	/// <summary>
	/// The engines by id. Each engine holds its named string tables: "StringIds" for the string
	/// ids and "TagReferences" for the reference paths, which HaloPlugins.MetaNode replaces with
	/// the lists of the step it is called for.
	/// </summary>
	public static class EngineManager
	{
		public static string EngineId = "Halo2Xbox";

		private static Dictionary<string, Dictionary<string, List<string>>> Engines = new Dictionary<string, Dictionary<string, List<string>>>
		{
			{ "Halo2Xbox", new Dictionary<string, List<string>> { { "StringIds", new List<string>() }, { "TagReferences", new List<string>() } } }
		};

		public static Dictionary<string, Dictionary<string, List<string>>> GetEngine()
		{
			return Engines;
		}
	}
}
