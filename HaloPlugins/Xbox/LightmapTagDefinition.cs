/*
 * Describes the binary layout of a lightmap tag as a tree of MetaNode field descriptors. The
 * constructor passes the group code, name, top-level size, a companion definition object and the
 * engine to TagDefinition, then appends the top-level fields to Fields in the order written. Each
 * nested TagBlock carries its own element size and child list. The tree runs from Lightmap Groups
 * down to blocks such as Clusters or Geometry Buckets, and then to Resources or Section Offsets.
 * CreatePaletteColors builds the 256-entry child list that both palette blocks use, and it is
 * called once for each of them.
 */
namespace HaloPlugins.Xbox
{
	/// <summary>
	/// Holds no fields of its own; all of its layout lives in the Fields list inherited from
	/// TagDefinition. That list is filled once in the constructor, so each instance gets its own
	/// node tree.
	/// </summary>
	public class LightmapTagDefinition : TagDefinition
	{
		/// <summary>
		/// The 260 here is the size of the top-level record, and the sizes appended below can be
		/// checked against it. Count floats and ints as 4 bytes, shorts as 2 and bytes as 1. Read
		/// the 16 and 32 on Enum and Flags as bit widths, and count each TagBlock or TagReference
		/// entry as 8 bytes. Then the top level is 14 floats (56) + 72 padding + 8 for Lightmap
		/// Groups + 124 padding = 260. A Lightmap Groups element is 2 + 2 + 4 + twelve 8-byte
		/// entries = 104.
		/// </summary>
		public LightmapTagDefinition() : base("ltmp", "lightmap", 260, new HaloPlugins.H2.Xbox.LightmapDefinition(), HaloEngine.Halo2)
		{
			// Every Value, Enum and Flags is built with HaloEngine.Neutral, while every TagBlock
			// and the bitmap reference use HaloEngine.Halo2. With the same sizes plus 4 bytes per
			// TagIndex, a Clusters or Poop Definitions element is 22 + 4 + 2 + 8 + 4 + 16 + 8 + 4
			// + 12 + 4 = 84. Geometry Buckets is 4 + 8 + 16 + 8 + 4 + 8 + 8 = 56, and Resources is
			// 4 + 2 + 2 + 4 + 4 = 16. Scenary Object Info is 4 + 2 + 1 + 1 + 4 = 12, and each
			// Bucket Refs element is 2 + 2 + 8 = 12. Clusters and Poop Definitions have identical
			// child lists that are written out separately, so editing one leaves the other
			// unchanged.
			this.Fields.AddRange(new MetaNode[]
			{
				new Value("Search Distance Lower Bound", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Search Distance Upper Bound", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Luminels Per World Unit", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Output White Reference", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Output Black Reference", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Output Schlick Reference", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Diffuse Map Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Sun Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Sky Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Indirect Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Prt Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Surface Light Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Scenario Light Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Value("Lightprobe Interpolation Override", typeof(float), HaloEngine.Neutral, FieldState.None),
				new Padding(72, FieldState.None),
				new TagBlock("Lightmap Groups", 104, new MetaNode[]
				{
					new Enum("Type", new string[]
					{
						"Normal"
					}, 16, HaloEngine.Neutral, FieldState.None),
					new Flags("Flags", new string[]
					{
						"Unused"
					}, 16, HaloEngine.Neutral, FieldState.None),
					new Value("Structure Checksum", typeof(int), HaloEngine.Neutral, FieldState.None),
					new TagBlock("Section Palette", 1024, CreatePaletteColors(), 128, 64, HaloEngine.Halo2, FieldState.None),
					new TagBlock("Writable Palettes", 1024, CreatePaletteColors(), 128, 64, HaloEngine.Halo2, FieldState.None),
					new TagReference("Bitmap_Group", "bitm", HaloEngine.Halo2, FieldState.None),
					new TagBlock("Clusters", 84, new MetaNode[]
					{
						new Value("Total Vertex Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Total Triangle Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Total Part Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Shadow-Casting Triangle Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Shadow-Casting Part Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Opaque Point Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Opaque Vertex Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Opaque Part Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Opague Max Nodes/Vertex", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Transparent Max Nodes/Vertex", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Shadow-Casting Rigid Triangle", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Enum("Geometry Classification", new string[]
						{
							"World_Space"
						}, 32, HaloEngine.Neutral, FieldState.None),
						new Flags("Geometry Compression Flags", new string[]
						{
							"Compressed_Position",
							"Compressed_Texcoord",
							"Compressed_Secondary_Texcoord"
						}, 16, HaloEngine.Neutral, FieldState.None),
						new Value("Hardware Node Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Node Map Size", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Software Plane Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Total Subpart Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Flags("Section Lighting Flags", new string[]
						{
							"Has_LM_Texcoords",
							"Has_LM_Inc._Rad.",
							"Has_LM_Colors",
							"Has_LM_Prt"
						}, 32, HaloEngine.Neutral, FieldState.None),
						new Value("Block Offset", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Block Size", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Section Data Size", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Resource Data Size", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Padding(8, FieldState.None),
						new TagIndex("Owner Tag Section Offset", "ltmp", HaloEngine.Neutral, FieldState.None),
						new Value("Unused", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Unused", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Unused", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Padding(4, FieldState.None)
					}, 512, 4, HaloEngine.Halo2, FieldState.None),
					new TagBlock("Cluster Render Info", 4, new MetaNode[]
					{
						new Value("Bitmap Index", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Palette Index", typeof(short), HaloEngine.Neutral, FieldState.None)
					}, 1024, 4, HaloEngine.Halo2, FieldState.None),
					new TagBlock("Poop Definitions", 84, new MetaNode[]
					{
						new Value("Total Vertex Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Total Triangle Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Total Part Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Shadow-Casting Triangle Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Shadow-Casting Part Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Opaque Point Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Opaque Vertex Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Opaque Part Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Opague Max Nodes/Vertex", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Transparent Max Nodes/Vertex", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Shadow-Casting Rigid Triangle", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Enum("Geometry Classification", new string[]
						{
							"World_Space"
						}, 32, HaloEngine.Neutral, FieldState.None),
						new Flags("Geometry Compression Flags", new string[]
						{
							"Compressed_Position",
							"Compressed_Texcoord",
							"Compressed_Secondary_Texcoord"
						}, 16, HaloEngine.Neutral, FieldState.None),
						new Value("Hardware Node Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Node Map Size", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Software Plane Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Total Subpart Count", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Flags("Section Lighting Flags", new string[]
						{
							"Has_LM_Texcoords",
							"Has_LM_Inc._Rad.",
							"Has_LM_Colors",
							"Has_LM_Prt"
						}, 32, HaloEngine.Neutral, FieldState.None),
						new Value("Block Offset", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Block Size", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Section Data Size", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Resource Data Size", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Padding(8, FieldState.None),
						new TagIndex("Owner Tag Section Offset", "ltmp", HaloEngine.Neutral, FieldState.None),
						new Value("Unused", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Unused", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Unused", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Padding(4, FieldState.None)
					}, 512, 4, HaloEngine.Halo2, FieldState.None),
					new TagBlock("Lighting Environments", 220, new MetaNode[]
					{
						new Value("Sample Point X", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Sample Point Y", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Sample Point Z", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Red Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Red Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Red Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Red Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Red Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Red Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Red Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Red Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Red Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Green Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Blue Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Blue Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Blue Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Blue Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Blue Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Blue Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Blue Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Blue Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Blue Coefficient", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Mean Incoming Light Direction i", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Mean Incoming Light Direction j", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Mean Incoming Light Direction k", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Incoming Light Intensity X", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Incoming Light Intensity Y", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Incoming Light Intensity Z", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Specular Bitmap Index", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Rotation Axis i", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Rotation Axis j", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Rotation Axis k", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Rotation Speed", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Bump Direction i", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Bump Direction j", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Bump Direction k", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Color Tint", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Enum("Procedural Overide", new string[0], 32, HaloEngine.Neutral, FieldState.None),
						new Flags("Flags", new string[]
						{
							"Leave_Me_Alone_Please"
						}, 32, HaloEngine.Neutral, FieldState.None),
						new Value("Procedural Param0 i", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Procedural Param0 j", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Procedural Param0 k", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Procedural Param1.XYZ i", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Procedural Param1.XYZ j", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Procedural Param1.XYZ k", typeof(float), HaloEngine.Neutral, FieldState.None),
						new Value("Procedural Param1.w", typeof(float), HaloEngine.Neutral, FieldState.None)
					}, 1024, 4, HaloEngine.Halo2, FieldState.None),
					new TagBlock("Geometry Buckets", 56, new MetaNode[]
					{
						new Flags("Flags", new string[]
						{
							"Incident_Direction",
							"Color"
						}, 32, HaloEngine.Neutral, FieldState.None),
						new Padding(8, FieldState.None),
						new Value("Raw Offset", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Raw Size", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Section Data Size", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Resource Data Size", typeof(int), HaloEngine.Neutral, FieldState.None),
						new TagBlock("Resources", 16, new MetaNode[]
						{
							new Enum("Type", new string[0], 32, HaloEngine.Neutral, FieldState.None),
							new Value("Primary Locator", typeof(short), HaloEngine.Neutral, FieldState.None),
							new Value("Secondary Locator", typeof(short), HaloEngine.Neutral, FieldState.None),
							new Value("Resource Data Size", typeof(int), HaloEngine.Neutral, FieldState.None),
							new Value("Resource Data Offset", typeof(int), HaloEngine.Neutral, FieldState.None)
						}, -1, 4, HaloEngine.Halo2, FieldState.None),
						new TagIndex("Owner Tag Section Offset", "ltmp", HaloEngine.Neutral, FieldState.None),
						new Value("Unused", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Unused", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Padding(8, FieldState.None)
					}, 1024, 4, HaloEngine.Halo2, FieldState.None),
					new TagBlock("Instance Render Info", 4, new MetaNode[]
					{
						new Value("Bitmap Index", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Palette Index", typeof(short), HaloEngine.Neutral, FieldState.None)
					}, 1024, 4, HaloEngine.Halo2, FieldState.None),
					new TagBlock("Instance Bucket Refs", 12, new MetaNode[]
					{
						new Value("Flags", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Bucket Index", typeof(short), HaloEngine.Neutral, FieldState.None),
						new TagBlock("Section Offsets", 4, new MetaNode[]
						{
							new Value("Section Offset", typeof(int), HaloEngine.Neutral, FieldState.None)
						}, 255, 4, HaloEngine.Halo2, FieldState.None)
					}, 2000, 4, HaloEngine.Halo2, FieldState.None),
					new TagBlock("Scenary Object Info", 12, new MetaNode[]
					{
						new Value("Unique ID", typeof(int), HaloEngine.Neutral, FieldState.None),
						new Value("Origin BSP Index", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Type", typeof(byte), HaloEngine.Neutral, FieldState.None),
						new Value("Source", typeof(byte), HaloEngine.Neutral, FieldState.None),
						new Value("Render Model Checksum", typeof(int), HaloEngine.Neutral, FieldState.None)
					}, 2000, 4, HaloEngine.Halo2, FieldState.None),
					new TagBlock("Scenary Object Bucket Refs", 12, new MetaNode[]
					{
						new Value("Flags", typeof(short), HaloEngine.Neutral, FieldState.None),
						new Value("Bucket Index", typeof(short), HaloEngine.Neutral, FieldState.None),
						new TagBlock("Section Offsets", 4, new MetaNode[]
						{
							new Value("Section Offset", typeof(int), HaloEngine.Neutral, FieldState.None)
						}, 255, 4, HaloEngine.Halo2, FieldState.None)
					}, 2000, 4, HaloEngine.Halo2, FieldState.None)
				}, 256, 4, HaloEngine.Halo2, FieldState.None),
				new Padding(124, FieldState.None)
			});
		}

		/// <summary>
		/// Builds the child list for the Section Palette and Writable Palettes blocks: 256
		/// int-typed Value nodes, all named Palette Color. It takes no input and always returns an
		/// array of the same length. It is static so it can run inside the constructor's argument
		/// list, before the base call has finished setting anything up. Each call returns a new
		/// array, so the two palette blocks never share an array or any node in it.
		/// </summary>
		private static MetaNode[] CreatePaletteColors()
		{
			// 256 entries of 4-byte ints give 256 × 4 = 1024 bytes, which matches the element size
			// passed with this list to both palette TagBlocks. Changing the count here without
			// changing that 1024 would make the two numbers disagree.
			MetaNode[] colors = new MetaNode[256];
			// Fills every slot from 0 to 255, so no entry in the returned array is left null for
			// the TagBlock that receives it.
			for (int i = 0; i < colors.Length; i++)
			{
				// A new Value is built for each index rather than one instance being stored 256
				// times. That way, any per-node state the Value class keeps belongs to one entry
				// only. All entries share the same name, so they can be told apart only by their
				// position in the array.
				colors[i] = new Value("Palette Color", typeof(int), HaloEngine.Neutral, FieldState.None);
			}
			// Returns the array straight to the TagBlock constructor call that asked for it. No
			// reference is kept here, so later changes to one block's list cannot reach the
			// other's.
			return colors;
		}
	}
}
