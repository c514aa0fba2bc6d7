using System.Collections.Generic;

namespace HaloPlugins
{
	/// <summary>
	/// A tag layout: its class, name and size, an optional raw definition for the data kept outside
	/// the tag, and the field nodes in the order they are stored.
	/// </summary>
	public class TagDefinition
	{
		public string Class;
		public string Name;
		public int Size;
		public RawDefinition RawDef;
		public HaloEngine Version;
		public List<MetaNode> Fields = new List<MetaNode>();

		public TagDefinition(string Class, string Name, int Size, RawDefinition RawDef, HaloEngine Version)
		{
			this.Class = Class;
			this.Name = Name;
			this.Size = Size;
			this.RawDef = RawDef;
			this.Version = Version;
			if (RawDef != null) RawDef.Owner = this;
		}

		public TagDefinition(string Class, string Name, int Size, HaloEngine Version)
			: this(Class, Name, Size, null, Version) { }

		public MetaNode this[int Index]
		{
			get { return Fields[Index]; }
		}
	}
}
