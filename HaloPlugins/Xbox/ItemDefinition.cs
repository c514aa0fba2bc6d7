using System.Collections.Generic;

namespace HaloPlugins.Xbox
{
	/// <summary>
	/// The fields every item tag starts with. The project does not hold their layout, so they are
	/// one Padding of the 300 bytes that WeaponDefinition leaves for them (796 less its own 496),
	/// which keeps every weapon field at its offset and carries these bytes unchanged.
	/// </summary>
	public class ItemDefinition
	{
		public List<MetaNode> Fields = new List<MetaNode>();

		public ItemDefinition()
		{
			Fields.Add(new Padding(300));
		}
	}
}
