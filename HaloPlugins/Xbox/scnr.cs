/*
 * Defines the scenario tag layout as a tree of metadata nodes, built in the constructor of a
 * TagDefinition subclass. The class has one member, its constructor. The constructor passes a
 * fixed set of values to the base class and then adds one long array of nodes to the inherited
 * Fields collection. Value, Enum, Flags, string, tag reference, string id, tag index and Padding
 * nodes sit directly in that array. Each TagBlock carries its own nested node array, so Zones
 * holds Areas, which holds Flight Hints, giving several levels. The class keeps no state beyond
 * what the base class holds, and each new instance builds a fresh tree.
 */
using System;
using System.Collections.Generic;

namespace HaloPlugins.Xbox
{
    /// <summary>
    /// The class declares no fields or methods of its own, so everything a caller reads comes from
    /// TagDefinition after the constructor below has filled it. Because the class is public and has
    /// a parameterless constructor, code can create it directly with new scnr(), and each call
    /// builds a separate node tree.
    /// </summary>
    public class scnr : TagDefinition
    {
        /// <summary>
        /// The base constructor runs before the body with fixed arguments: the string "scnr" (the
        /// same as the class name), the name "scenario", 0x3E0, null and HaloEngine.Halo2. The base
        /// class is therefore set up before any node is added to Fields.
        /// </summary>
        public scnr()
            : base("scnr", "scenario", 0x3E0, null, HaloEngine.Halo2)
        {
            // Every node is created here and passed to AddRange in the order written. Tag
            // references, tag blocks and string ids carry HaloEngine.Halo2, while the other value
            // kinds carry HaloEngine.Neutral. Each TagBlock passes 0x4 as its fourth argument. The
            // placed-object blocks (Scenery through Light Volumes Placement, plus Crates) repeat a
            // common opening run, but each is a separate literal with its own ending, so a change
            // must be made in each one. Names are not unique: two top-level blocks are named
            // Predicted Resources, and Machines has two entries named Flags. Matching option lists
            // can take different numbers; Active Change Colors uses 0x20 elsewhere but 0x10 in
            // Crates.
            Fields.AddRange(new MetaNode[]
            {
                 new TagReference("Unused", "sbsp", HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Sky Palette", 0x8, new MetaNode[]
                 {
                      new TagReference("Sky", "sky ", HaloEngine.Halo2, FieldState.None)
                 }, 0x20, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Enum("Map Type", new String[]
                 {
                      "Single_Player",
                      "Multiplayer",
                      "Main_Menu",
                      "Shared",
                      "Single_Player_Shared"
                 }, 0x10, HaloEngine.Neutral, FieldState.None),
                 new Value("Local North", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                 new Padding(0xC, FieldState.None),
                 new TagBlock("Predicted Resources", 0x8, new MetaNode[]
                 {
                      new Value("Bitmap Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new TagIndex("Bitmap", "****", HaloEngine.Neutral, FieldState.None)
                 }, 0x800, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(0x20, FieldState.None),
                 new TagBlock("Script Objects", 0x24, new MetaNode[]
                 {
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]
                      {
                           "Biped",
                           "Vehicle",
                           "Weapon",
                           "Scenery",
                           "Machine",
                           "Control",
                           "Sound_Scenery",
                           "Obstacle"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Placement Index", typeof(Int16), HaloEngine.Neutral, FieldState.None)
                 }, 0x280, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Scenery", 0x5C, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new StringId("Variant Name", HaloEngine.Halo2, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x4, FieldState.None),
                      new Flags("Active Change Colors", new String[]
                      {
                           "Primary",
                           "Secondary",
                           "Tertiary",
                           "Quaternary"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Enum("Pathfinding Policy", new String[]
                      {
                           "Tag_Default",
                           "Dynamic",
                           "Cut_Out",
                           "Static",
                           "None"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Enum("Lightmapping Policy", new String[]
                      {
                           "Tag_Default",
                           "Dynamic",
                           "Per_Vertex"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new TagBlock("Pathfinding References", 0x4, new MetaNode[]
                      {
                           new Value("BSP Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Pathfinding Object Index", typeof(Int16), HaloEngine.Neutral, FieldState.None)
                      }, -0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                      new Flags("Valid Multiplayer Games", new String[]
                      {
                           "CTF",
                           "Slayer",
                           "Oddball",
                           "KOTH",
                           "Juggernaut",
                           "Territories",
                           "Assault"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                 }, 2000, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Scenery Palette", 40, new MetaNode[]
                 {
                      new TagReference("Scenery", "scen", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Bipeds", 0x54, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new StringId("Variant Name", HaloEngine.Halo2, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x4, FieldState.None),
                      new Flags("Active Change Colors", new String[]
                      {
                           "Primary",
                           "Secondary",
                           "Tertiary",
                           "Quaternary"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Enum("Pathfinding Policy", new String[]
                      {
                           "Tag_Default",
                           "Dynamic",
                           "Cut_Out",
                           "Static",
                           "None"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Enum("Lightmapping Policy", new String[]
                      {
                           "Tag_Default",
                           "Dynamic",
                           "Per_Vertex"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Flags("Valid Multiplayer Games", new String[]
                      {
                           "CTF",
                           "Slayer",
                           "Oddball",
                           "KOTH",
                           "Juggernaut",
                           "Territories",
                           "Assault"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                 }, 0x80, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Biped Palette", 40, new MetaNode[]
                 {
                      new TagReference("Biped", "bipd", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Vehicles", 0x54, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new StringId("Variant Name", HaloEngine.Halo2, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x4, FieldState.None),
                      new Flags("Active Change Colors", new String[]
                      {
                           "Primary",
                           "Secondary",
                           "Tertiary",
                           "Quaternary"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Enum("Pathfinding Policy", new String[]
                      {
                           "Tag_Default",
                           "Dynamic",
                           "Cut_Out",
                           "Static",
                           "None"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Enum("Lightmapping Policy", new String[]
                      {
                           "Tag_Default",
                           "Dynamic",
                           "Per_Vertex"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Flags("Valid Multiplayer Games", new String[]
                      {
                           "CTF",
                           "Slayer",
                           "Oddball",
                           "KOTH",
                           "Juggernaut",
                           "Territories",
                           "Assault"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Vehicle Palette", 40, new MetaNode[]
                 {
                      new TagReference("Vehicle", "vehi", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Equipment", 0x38, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Equipment Palette", 40, new MetaNode[]
                 {
                      new TagReference("Equipment", "eqip", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Weapons", 0x54, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new StringId("Variant Name", HaloEngine.Halo2, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x4, FieldState.None),
                      new Flags("Active Change Colors", new String[]
                      {
                           "Primary",
                           "Secondary",
                           "Tertiary",
                           "Quaternary"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Enum("Pathfinding Policy", new String[]
                      {
                           "Tag_Default",
                           "Dynamic",
                           "Cut_Out",
                           "Static",
                           "None"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Enum("Lightmapping Policy", new String[]
                      {
                           "Tag_Default",
                           "Dynamic",
                           "Per_Vertex"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Flags("Valid Multiplayer Games", new String[]
                      {
                           "CTF",
                           "Slayer",
                           "Oddball",
                           "KOTH",
                           "Juggernaut",
                           "Territories",
                           "Assault"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                 }, 0x80, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Weapon Palette", 40, new MetaNode[]
                 {
                      new TagReference("Weapon", "weap", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Power Groups", 40, new MetaNode[]
                 {
                      new ShortString("Device", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Value("Inital Value", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Only_Use_Once",
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                 }, 0x80, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Machines", 0x48, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Power Group Chunk #", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Group Chunk #", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Initially_Open",
                           "Initially_Off",
                           "Can_Change_Only_Once",
                           "Position_Reversed",
                           "Not_Usable_From_Any_Side"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Does_Not_Operate_Automatically",
                           "One-Sided",
                           "Never_Appears_Locked",
                           "Opened_By_Melee_Attack",
                           "One-Sided_For_Player",
                           "Does_Not_Close_Automatically"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new TagBlock("Pathfinding References", 0x4, new MetaNode[]
                      {
                           new Value("BSP Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Pathfinding Object Index", typeof(Int16), HaloEngine.Neutral, FieldState.None)
                      }, -0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 400, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Machine Palette", 0x28, new MetaNode[]
                 {
                      new TagReference("Machine", "mach", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Controls", 0x44, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Power Group Chunk #", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Group Chunk #", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Initially_Open",
                           "Initially_Off",
                           "Can_Change_Only_Once",
                           "Position_Reversed",
                           "Not_Usable_From_Any_Side"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Usable_From_Both_Sides"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                 }, 100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Control Palette", 40, new MetaNode[]
                 {
                      new TagReference("Control", "ctrl", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Light Fixtures", 0x50, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Power Group Chunk #", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Group Chunk #", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Initially_Open",
                           "Initially_Off",
                           "Can_Change_Only_Once",
                           "Position_Reversed",
                           "Not_Usable_From_Any_Side"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Color R", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Color G", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Color B", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Intensity", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Falloff Angle (Degrees)", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Cutoff Angle (Degrees)", typeof(float), HaloEngine.Neutral, FieldState.None),
                 }, 500, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Light Fixtures Palette", 40, new MetaNode[]
                 {
                      new TagReference("Light_Fixture", "lifi", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Sound Scenery", 0x50, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Volume Type", new String[]
                      {
                           "Sphere",
                           "Vertical_Cylinder"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Height", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Override Distance Bounds Lower", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Override Distance Bounds Upper", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Override Cone Angle Bounds Lower", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Override Cone Angle Bounds Upper", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Override Outer Cone Gain", typeof(float), HaloEngine.Neutral, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Sound Scenery Palette", 40, new MetaNode[]
                 {
                      new TagReference("Sound_Scenery", "ssce", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Light Volumes Placement", 0x6C, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Power Group Chunk #", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Group Chunk #", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Initially_Open",
                           "Initially_Off",
                           "Can_Change_Only_Once",
                           "Position_Reversed",
                           "Not_Usable_From_Any_Side"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]
                      {
                           "Sphere",
                           "Orthogonal",
                           "Projective",
                           "Pyramid"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Custom_Geometry",
                           "unused",
                           "Cinematic_Only"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Enum("Lightmap Type", new String[]
                      {
                           "Use_Light_Tag_Setting",
                           "Dynamic_Only",
                           "Dynamic_Lightmaps",
                           "Lightmaps_Only"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Flags("Lightmap Flags", new String[]
                      {
                           "Unused"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Value("Lightmap Half Light Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Lightmap Light Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Target Point X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Target Point Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Target Point Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Width", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Height Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Field Of View", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Falloff Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Cutoff Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                 }, 500, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Light Volumes Palette", 40, new MetaNode[]
                 {
                      new TagReference("Light_Volume", "ligh", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Player Starting Profile", 0x44, new MetaNode[]
                 {
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Value("Starting Health Damage", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Starting Shield Damage", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new TagReference("Primary_Weapon", "weap", HaloEngine.Halo2, FieldState.None),
                      new Value("Rounds loaded", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Rounds Total", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new TagReference("Secondary_Weapon", "weap", HaloEngine.Halo2, FieldState.None),
                      new Value("Rounds loaded", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Rounds Total", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Starting Fragmentation Grenade Count", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Starting Plasma Grenade Count", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Starting Type3 Grenade Count", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Starting Type4 Grenade Count", typeof(byte), HaloEngine.Neutral, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Player Starting Locations", 0x34, new MetaNode[]
                 {
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Facing Degrees", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Enum("Team Designator", new String[]
                      {
                           "Red",
                           "Blue",
                           "Yellow",
                           "Green",
                           "Purple",
                           "Orange",
                           "Brown",
                           "Pink",
                           "Neutral"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("BSP Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 1", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 2", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 3", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 4", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Spawn Type 1", new String[]
                      {
                           "Both",
                           "Initial_Only",
                           "Respawn_Only"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Spawn Type 2", new String[]
                      {
                           "Both",
                           "Initial_Only",
                           "Respawn_Only"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Spawn Type 3", new String[]
                      {
                           "Both",
                           "Initial_Only",
                           "Respawn_Only"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Spawn Type 4", new String[]
                      {
                           "Both",
                           "Initial_Only",
                           "Respawn_Only"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Padding(0x8, FieldState.None),
                      new Enum("Campaign Player Type", new String[]
                      {
                           "Type0_Masterchief",
                           "Type1_Dervish",
                           "Type2_Chief_Multiplayer",
                           "Type3_Elite_Multiplayer"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Padding(0x6, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Trigger Volumes", 0x44, new MetaNode[]
                 {
                      new StringId("Name", HaloEngine.Halo2, FieldState.None),
                      new Value("Object Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new StringId("Node Name", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x1C, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Extents X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Extents Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Extents Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x4, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(0x8, FieldState.None),
                 new TagBlock("Netgame Flags", 0x20, new MetaNode[]
                 {
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Facing Degrees", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]
                      {
                           "CTF_Flag_Spawn",
                           "CTF_Flag_Return",
                           "Assault_Bomb_Spawn",
                           "Assault_Bomb_Return",
                           "Oddball_Spawn",
                           "unused",
                           "Race_Checkpoint",
                           "Teleporter_Source",
                           "Teleporter_Destination",
                           "Headhunter_Bin",
                           "Territories_Flag",
                           "King_Hill_0",
                           "King_Hill_1_vertex",
                           "King_Hill_2_vertex",
                           "King_Hill_3_vertex",
                           "King_Hill_4_vertex",
                           "King_Hill_5_vertex",
                           "King_Hill_6_vertex",
                           "King_Hill_7_vertex"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Team Designator", new String[]
                      {
                           "Red",
                           "Blue",
                           "Yellow",
                           "Green",
                           "Purple",
                           "Orange",
                           "Brown",
                           "Pink",
                           "Neutral"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Identifier", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Multiple_Flag_Bomb",
                           "Single_Flag_Bomb",
                           "Neutral_Flag_Bomb"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Padding(0x8, FieldState.None),
                 }, 200, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Netgame Equipment", 144, new MetaNode[]{
                      new Flags("Flags", new String[]
                      {
                           "Levitate",
                           "Destroy_Existing_On_New_Spawn"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 1", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 2", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 3", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 4", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Team Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Spawn Time Seconds", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Respawn on Empty Time", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Respawn Timer Starts", new String[]
                      {
                           "On_Pick_Up",
                           "On_Body_Depletion"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Classifier", new String[]
                      {
                           "Weapon",
                           "Primary_Light_Land",
                           "Secondary_Light_Land",
                           "Primary_Heavy_Land",
                           "Primary_Flying",
                           "Seconary_Heavy_Land",
                           "Primary_Turret",
                           "Secondary_Turret",
                           "Grenade",
                           "Powerup"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Padding(0x28, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Orientation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Orientation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Orientation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new TagReference("Collection", "****", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x30, FieldState.None),
                 }, 100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Starting Equipment", 156, new MetaNode[]{
                      new Flags("Starting Grenades", new String[]
                      {
                           "No_Grenades",
                           "Plasma_Grenades"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 1", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 2", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 3", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Game Type 4", new String[]
                      {
                           "None",
                           "Capture_The_Flag",
                           "Slayer",
                           "Oddball",
                           "King_Of_The_Hill",
                           "Race",
                           "Juggernaught",
                           "Territories",
                           "Assault",
                           "All_Team_Game_Types",
                           "",
                           "",
                           "All_Game_Types",
                           "All_Except_CTF"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Padding(0x30, FieldState.None),
                      new TagReference("Item_Collection_1", "itmc", HaloEngine.Halo2, FieldState.None),
                      new TagReference("Item_Collection_2", "itmc", HaloEngine.Halo2, FieldState.None),
                      new TagReference("Item_Collection_3", "itmc", HaloEngine.Halo2, FieldState.None),
                      new TagReference("Item_Collection_4", "itmc", HaloEngine.Halo2, FieldState.None),
                      new TagReference("Item_Collection_5", "itmc", HaloEngine.Halo2, FieldState.None),
                      new TagReference("Item_Collection_6", "itmc", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x30, FieldState.None),
                 }, 200, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("BSP Switch Trigger Volumes", 0xE, new MetaNode[]
                 {
                      new Value("Trigger Volume", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Source BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Destination BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x8, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Decals", 0x10, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Yaw", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Pitch", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                 }, 0x10000, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Decal Palette", 8, new MetaNode[]
                 {
                      new TagReference("Decal", "deca", HaloEngine.Halo2, FieldState.None),
                 }, 0x80, 0x4, HaloEngine.Halo2, FieldState.None),
                new TagBlock("Detail Object Collection Palette", 0x8, new MetaNode[]
                 {
                      new TagReference("Detail_Object_Collection", "dobc", HaloEngine.Halo2, FieldState.None),
                 }, 0x20, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Actor Palette", 0x8, new MetaNode[]
                 {
                      new TagReference("Actor", "styl", HaloEngine.Halo2, FieldState.None),
                 }, 50, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("AI Squad Types", 0x24, new MetaNode[]
                 {
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Value("Parent Squad Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Orders Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                 }, 100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("AI Squads", 116, new MetaNode[]{
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Unused",
                           "Never_Search",
                           "Start_Timer_Immediately",
                           "No_Timer,_Delay_Forever",
                           "Magic_Sight_After_Timer",
                           "Automatic_Migration",
                           "DEPRECIATED",
                           "MP_respawn_enabled",
                           "Blind",
                           "Deaf",
                           "BrainDead",
                           "3D_Firing_Positions",
                           "Initally_Placed"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Enum("Team Designator", new String[]
                      {
                           "Red_(Default)",
                           "Blue_(Player)",
                           "Yellow_(Human)",
                           "Green_(Covinant)",
                           "Purple_(Flood)",
                           "Orange_(Sentinel)",
                           "Brown_(Heritic)",
                           "Pink_(Prophet)",
                           "Neutral"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Parent Squad Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Squad Delay Time", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("# of AI that spawn on Easy", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("# of AI that spawn on Legendary", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Vehicle Spawn", new String[]
                      {
                           "Nulled",
                           "Spawn_In_Passenger",
                           "Spawn_In_Gunner",
                           "Spawn_In_Driver",
                           "Spawn_Out_Of_Vehicle",
                           "Spawn_Vehicle_Only",
                           "Spawn_In_Passenger",

                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Major Upgrade", new String[]
                      {
                           "Normal",
                           "Few",
                           "Many",
                           "None",
                           "All"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Vehicle", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Character", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Initial Zone Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Return Zone Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Weapon", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Weapon", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Grenade Type", new String[]
                      {
                           "None",
                           "Frag",
                           "Plasma"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("AI Orders Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new StringId("Vehicle Variant", HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Starting Loctations", 100, new MetaNode[]{
                           new StringId("Name", HaloEngine.Halo2, FieldState.None),
                           new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Reference Frame", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Facing Direction Yaw", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Facing Direction Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("There", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("are", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("here", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Character", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Primary Weapon", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Secondary Weapon", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Unknown", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Vehicle", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Enum("Vehicle Spawn", new String[]
                           {
                                "Default",
                                "Passenger",
                                "Gunner",
                                "Driver",
                                "Small_Cargo",
                                "Large_Cargo",
                                "No_Driver",
                                "No_Vehicle"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new Enum("Grenade Type", new String[]
                           {
                                "None",
                                "Frag",
                                "Plasma"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new Value("Swarm Count", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new StringId("Actor Variant Name", HaloEngine.Halo2, FieldState.None),
                           new StringId("Vehicle Variant Name", HaloEngine.Halo2, FieldState.None),
                           new Value("Initial Movement Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Emitter Vehicle Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Enum("Initial Movement Mode", new String[]
                           {
                                "Default",
                                "Climbing",
                                "Flying"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Placement Script", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                           new Value("(440)index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("unknown", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      }, 32, 0x4, HaloEngine.Halo2, FieldState.None),
                      new ShortString("Placement Script", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Value("Placement Script", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unknown", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                 }, 335, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Zones", 56, new MetaNode[]{
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Manual_BSP_Index"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Manual BSP Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new TagBlock("Firing Positions", 30, new MetaNode[]
                      {
                           new Value("Position (Local) X", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position (Local) Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position (Local) Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Reference Frame", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Enum("Flags", new String[]
                           {
                                "Open",
                                "Partial",
                                "Closed",
                                "Modile",
                                "Wall_Lean",
                                "Perch",
                                "Ground_Point",
                                "Dynamic_Cover_Point"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new Value("Area Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Clustor Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("Normal Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Normal P", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Padding(0x2, FieldState.None)
                      }, 512, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Areas", 136, new MetaNode[]{
                           new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                           new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Unknown", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Unknown", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("Unknown", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Flags", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("and", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("short", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("right", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("here", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("somewhere", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Padding(0x30, FieldState.None),
                           new TagBlock("Flight Hints", 0x4, new MetaNode[]
                           {
                                 new Value("Flight Hint Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                                 new Value("Poit Index", typeof(Int16), HaloEngine.Neutral, FieldState.None)
                           }, -0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                      }, 64, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 128, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Mission Scenes", 24, new MetaNode[]{
                      new StringId("Name", HaloEngine.Halo2, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Scene_Can_Play_Mutliple_Times",
                           "Enable_Combat_Dialog"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new TagBlock("Trigger Conditions", 12, new MetaNode[]
                      {
                           new Enum("Conbination Rule", new String[]
                           {
                                "OR",
                                "AND"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new TagBlock("Triggers", 8, new MetaNode[]
                           {
                                new Flags("Trigger Flags", new String[]
                                {
                                     "Not"
                                }, 0x20, HaloEngine.Neutral, FieldState.None),
                                new Value("Trigger Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           }, 0xA, 0x4, HaloEngine.Halo2, FieldState.None)
                      }, 0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Roles", 16, new MetaNode[]{
                           new StringId("name", HaloEngine.Halo2, FieldState.None),
                           new Value("Group Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new TagBlock("Role Variants", 4, new MetaNode[]
                           {
                                 new StringId("Variant Disignation", HaloEngine.Halo2, FieldState.None),
                           }, 0xA, 0x4, HaloEngine.Halo2, FieldState.None)
                      }, 0xA, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Characters", 8, new MetaNode[]
                 {
                      new TagReference("Character", "char", HaloEngine.Halo2, FieldState.None),
                 }, 0x40, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("AI Pathfinding Data", 0x0, new MetaNode[]
                 {
                 }, 0x10, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(0x20, FieldState.None),
                 new TagBlock("Script Syntax Data", 1, new MetaNode[]
                 {
                      new Value("Data", typeof(byte), HaloEngine.Neutral, FieldState.None),
                 }, -0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Script String Data", 1, new MetaNode[]
                 {
                      new Value("Character", typeof(byte), HaloEngine.Neutral, FieldState.None),
                 }, -0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Scripts", 40, new MetaNode[]
                 {
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Enum("Script Type", new String[]
                      {
                           "Startup",
                           "Dormant",
                           "Continuous",
                           "Static",
                           "Stub"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Return Type", new String[]
                      {
                           "Unparsed",
                           "Special_Form",
                           "Function_Name",
                           "Passthrough",
                           "Viod",
                           "Boolean",
                           "Real",
                           "Short",
                           "Long",
                           "String",
                           "Script",
                           "Trigger_Volume",
                           "Cutscene_Flag",
                           "Cutscene_Camera_Point",
                           "Cutscene_Title",
                           "Cutscene_Recording",
                           "Device_Group",
                           "AI",
                           "AI_Command_List",
                           "Starting_Profile",
                           "Conversation",
                           "Navpoint",
                           "Hud_Message",
                           "Object_List",
                           "Sound",
                           "Effect",
                           "Damage",
                           "Looping_Sound",
                           "Animation_Graph",
                           "Actor_Variant",
                           "Dammge_Effect",
                           "Object_Definition",
                           "Game_Difficulty",
                           "Team",
                           "AI_Default_State",
                           "Actor_Type",
                           "Hud_Corner",
                           "Object",
                           "Unit",
                           "Vehicle",
                           "Weapon",
                           "Device",
                           "Scenery",
                           "Object_Name",
                           "Unit_Name",
                           "Vehicle_Name",
                           "Weapon_Name",
                           "Device_Name",
                           "Scenery_Name"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Root Expression Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 }, 0x400, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Globals", 40, new MetaNode[]{
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]
                      {
                           "Startup",
                           "Dormant",
                           "Continuous",
                           "Static",
                           "Stub"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Return Type", new String[]
                      {
                           "Unparsed",
                           "Special_Form",
                           "Function_Name",
                           "Passthrough",
                           "Viod",
                           "Boolean",
                           "Real",
                           "Short",
                           "Long",
                           "String",
                           "Script",
                           "Trigger_Volume",
                           "Cutscene_Flag",
                           "Cutscene_Camera_Point",
                           "Cutscene_Title",
                           "Cutscene_Recording",
                           "Device_Group",
                           "AI",
                           "AI_Command_List",
                           "Starting_Profile",
                           "Conversation",
                           "Navpoint",
                           "Hud_Message",
                           "Object_List",
                           "Sound",
                           "Effect",
                           "Damage",
                           "Looping_Sound",
                           "Animation_Graph",
                           "Actor_Variant",
                           "Dammge_Effect",
                           "Object_Definition",
                           "Game_Difficulty",
                           "Team",
                           "AI_Default_State",
                           "Actor_Type",
                           "Hud_Corner",
                           "Object",
                           "Unit",
                           "Vehicle",
                           "Weapon",
                           "Device",
                           "Scenery",
                           "Object_Name",
                           "Unit_Name",
                           "Vehicle_Name",
                           "Weapon_Name",
                           "Device_Name",
                           "Scenery_Name"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Initialization Expression Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("References", 8, new MetaNode[]
                 {
                      new TagReference("Reference", "****", HaloEngine.Halo2, FieldState.None),
                 }, 0x200, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(0x8, FieldState.None),
                 new TagBlock("Scripting Data(Script Locations)", 128, new MetaNode[]
                 {
                       new TagBlock("Point Sets", 48, new MetaNode[]
                       {
                            new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                            new TagBlock("Points", 60, new MetaNode[]
                            {
                                 new ShortString("Point name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                                 new Value("X", typeof(float), HaloEngine.Neutral, FieldState.None),
                                 new Value("Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                                 new Value("Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                                 new Value("Reference Frame", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                                 new Value("", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                                 new Value("Surface Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                                 new Value("Facing Direction Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                                 new Value("Facing Direction P", typeof(float), HaloEngine.Neutral, FieldState.None),
                            }, 0x14, 0x4, HaloEngine.Halo2, FieldState.None),
                            new Value("Bsp Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                            new Value("Manual Reference Frame", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                            new Flags("Flags", new String[]
                            {
                                "Manual Reference Frame",
                                "Turret Deplaoyment"
                            }, 0x10, HaloEngine.Neutral, FieldState.None),
                       }, 200, 0x4, HaloEngine.Halo2, FieldState.None),
                       new Padding(120, FieldState.None),
                 }, 0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Cutscene Flags", 56, new MetaNode[]
                 {
                      new Padding(4, FieldState.None),
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Facing Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Facing Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                 }, 0x200, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Cutscene Camera", 64, new MetaNode[]
                 {
                      new Padding(4, FieldState.None),
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Orientation Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Orientation P", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Orientation R", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Field of View", typeof(float), HaloEngine.Neutral, FieldState.None),
                 }, 0x200, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Cutscene Titles", 36, new MetaNode[]
                 {
                      new StringId("Name", HaloEngine.Halo2, FieldState.None),
                      new Value("Text Bounds On Screen Top", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Text Bounds On Screen Left", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Text Bounds On Screen Bottom", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Text Bounds On Screen Right", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("String Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Justification", new String[]
                      {
                           "Left",
                           "Right",
                           "Center"
                      }, 0x8, HaloEngine.Neutral, FieldState.None),
                      new Value("Text Color A", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Text Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Text Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Text Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Shadow Color A", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Shadow Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Shadow Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Shadow Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x1, FieldState.None),
                      new Value("Fade In Time Seconds", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Up Time Seconds", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Fade Out Time Seconds", typeof(float), HaloEngine.Neutral, FieldState.None),
                 }, 128, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagReference("Custom_Object_Names", "unic", HaloEngine.Halo2, FieldState.None),
                 new TagReference("Chapter_Title_Text", "unic", HaloEngine.Halo2, FieldState.None),
                 new TagReference("HUD_Messages", "hmt ", HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Structure BSPs", 68, new MetaNode[]
                 {
                      new Value("Structure BSP Offset", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Structure BSP Size", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Magic Meta Offset", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x4, FieldState.None),
                      new TagReference("Structure_BSP", "sbsp", HaloEngine.Halo2, FieldState.None),
                      new TagReference("Light_Map", "ltmp", HaloEngine.Halo2, FieldState.None),
                      new Value("UNUSED Radiance Est Search", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("UNUSED Luminels Per World", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Unused Output White Reference", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x10, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Default_Sky_Enabled"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Default Sky", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                 }, 0x10, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Scenario Resources", 24, new MetaNode[]{
                      new TagBlock("References", 0x8, new MetaNode[]
                      {
                           new Padding(0x8, FieldState.None),
                      }, 0x10, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Script Source", 0x8, new MetaNode[]
                      {
                           new Padding(0x8, FieldState.None),
                      }, 0x8, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("AI Resources", 0x8, new MetaNode[]
                      {
                           new Padding(0x8, FieldState.None),
                      }, 0x2, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Scenario Resources", 16, new MetaNode[]{
                      new TagBlock("Unused", 1, new MetaNode[]
                      {
                           new Value("Data", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      }, -0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Unused", 10, new MetaNode[]
                      {
                           new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                           new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      }, 0x800, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 0x10, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(0x8, FieldState.None),
                 new TagBlock("Scenario Kill Triggers", 0x2, new MetaNode[]
                 {
                       new Value("Trigger Volume", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("HS Syntax Datums", 20, new MetaNode[]
                 {
                      new Value("Datum Header", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Script Index/Function Index/Chunk", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Next Node Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Data", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Source Offset", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 }, 0x9000, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("AI Orders", 124, new MetaNode[]
                 {
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Value("Style Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Locked",
                           "Always_Active",
                           "Debug_On",
                           "Strict_Area_Def",
                           "Follow_Closest_Player",
                           "Follow_Squad",
                           "Active_Camo",
                           "Suppress_Combat_Until_Engaged",
                           "Inhibit_Vehicle_Use"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Enum("Force Combat Status", new String[]
                      {
                           "None",
                           "Asleep",
                           "Idle",
                           "Alert",
                           "Combat"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new ShortString("Entry Script", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Value("Squad Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Follow Radius", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new TagBlock("Primary Area Set", 8, new MetaNode[]
                      {
                           new Enum("Area Type", new String[]
                           {
                                "Default",
                                "Search",
                                "Goal"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new Value("Zone Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("Area Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      }, 0x20, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Secondary Area Set", 8, new MetaNode[]
                      {
                           new Enum("Area Type", new String[]
                           {
                                "Default",
                                "Search",
                                "Goal"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new Value("Zone Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("Area Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      }, 0x20, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Secondary Set Trigger", 12, new MetaNode[]
                      {
                           new Enum("Combination Rule", new String[]
                           {
                                "OR",
                                "AND"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new Enum("Dialogue Type", new String[]
                           {
                                "None",
                                "Advance",
                                "Charge",
                                "Fall-back",
                                "retreat",
                                "Moveone",
                                "Arrival",
                                "Enter_Vehicle",
                                "Exit_Vehicle",
                                "Follow_Player",
                                "Leave_Player",
                                "Support"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new TagBlock("Triggers", 8, new MetaNode[]
                           {
                                new Flags("Flags", new String[]
                                {
                                     "Not"
                                }, 0x20, HaloEngine.Neutral, FieldState.None),
                                new Value("Trigger Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           }, 0x5, 0x4, HaloEngine.Halo2, FieldState.None)
                      }, 0x5, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Special Movement", 0x4, new MetaNode[]
                      {
                              new Flags("Movement", new String[]
                              {
                                   "Jump",
                                   "Climb",
                                   "Vault",
                                   "Mount",
                                   "Hoist",
                                   "Wall_Jump",
                                   "n/a"
                              }, 0x20, HaloEngine.Neutral, FieldState.None),
                      }, -0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Order Endings", 20, new MetaNode[]
                      {
                           new Value("Next Oreder Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Enum("Combination Rule", new String[]
                           {
                                "OR",
                                "AND"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new Value("Delay Time", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Enum("Dialogue Type", new String[]
                           {
                                "None",
                                "Advance",
                                "Charge",
                                "Fall-back",
                                "retreat",
                                "Moveone",
                                "Arrival",
                                "Enter_Vehicle",
                                "Exit_Vehicle",
                                "Follow_Player",
                                "Leave_Player",
                                "Support"
                           }, 0x10, HaloEngine.Neutral, FieldState.None),
                           new TagBlock("Triggers", 8, new MetaNode[]
                           {
                                new Flags("Flags", new String[]
                                {
                                     "Not"
                                }, 0x20, HaloEngine.Neutral, FieldState.None),
                                new Value("Trigger Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           }, 0xA, 0x4, HaloEngine.Halo2, FieldState.None)
                      }, 0xC, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 300, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("AI Triggers", 48, new MetaNode[]
                 {
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new Flags("Flags", new String[]
                      {
                           "Latch_ON_when_Triggered"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Enum("Combination Rule", new String[]
                      {
                           "OR",
                           "AND"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new TagBlock("Conditions", 56, new MetaNode[]
                      {
                           new Enum("Rule Type", new String[]
                           {
                                "A_or_greater_alive",
                                "A_or_fewer_alive",
                                "x_or_greater_strength",
                                "x_or_lesser_strength",
                                "If_enemy_Sighted",
                                "After_A_ticks",
                                "If_alerted_by_Squad_A",
                                "Script_Ref_True",
                                "Script_Ref_False",
                                "If_Player_in_Trigger_Volume",
                                "If_ALL_Players_In_Trigger_Volume",
                                "Combat_Status_A_or_more",
                                "Combat_status_A_or_less",
                                "Arrived",
                                "In_Vehicle",
                                "Sighted_Player",
                                "A_or_greater_fighting",
                                "A_or_fewer_fighting",
                                "Player_within_X_world_Units",
                                "Player_shot_more_than_X_Seconds_ago",
                                "Game_safe_to_save"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new Value("Squad Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("Squad Group Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("a", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Value("x", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new ShortString("Exit Condition Script", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                           new Value("Trigger Volume Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Flags("Flags", new String[]
                           {
                                "NOT!"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                      }, 0x5, 0x4, HaloEngine.Halo2, FieldState.None)
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Background Sound Pallete", 100, new MetaNode[]
                 {
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new TagReference("Background_Sound", "lsnd", HaloEngine.Halo2, FieldState.None),
                      new TagReference("Inside_Cluster_Sound", "lsnd", HaloEngine.Halo2, FieldState.None),
                      new Value("Cutoff Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Flags("Scale Flags", new String[]
                      {
                           "Override_Default_Scale",
                           "Use_Adjacent_Cluster_As_Portal_Scale",
                           "Use_Adjacent_Cluster_As_Exterior_Scale",
                           "Scale_With_Weather_Intensity"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Padding(0xC, FieldState.None),
                      new Value("Interior Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Portal Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Exterior Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x8, FieldState.None),
                      new Value("Interpolation Speed Per Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x8, FieldState.None),
                 }, 64, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Sound Environment Pallete", 72, new MetaNode[]
                 {
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new TagReference("Sound_Environment", "snde", HaloEngine.Halo2, FieldState.None),
                      new Value("Cuttoff Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Interpolation Speed Per Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x18, FieldState.None),
                 }, 64, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Weather Palette", 136, new MetaNode[]
                 {
                      new ShortString("Name", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                      new TagReference("Weather_System", "weat", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x24, FieldState.None),
                      new TagReference("Wind", "wind", HaloEngine.Halo2, FieldState.None),
                      new Value("Wind Direction i", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Wind Direction j", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Wind Direction k", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Wind Magnitude", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new StringId("Wind Scale Function", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 32, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(0x28, FieldState.None),
                 new TagBlock("Scenario Clustor Data", 52, new MetaNode[]
                 {
                      new TagReference("Unused", "sbsp", HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Background Sounds", 0x4, new MetaNode[]
                      {
                           new Value("Type Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      }, 512, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Sound Environments", 0x4, new MetaNode[]
                      {
                           new Value("Type Index", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      }, 512, 0x4, HaloEngine.Halo2, FieldState.None),
                      new Value("BSP Checksum", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new TagBlock("Clustor Centroids", 12, new MetaNode[]
                      {
                           new Value("Centriod X", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Centriod y", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Centriod z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      }, 512, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Weather Properties", 0x4, new MetaNode[]
                      {
                           new Value("Type Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Padding(0x2, FieldState.None),
                      }, 512, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Atmospheric Fog Properties", 0x4, new MetaNode[]
                      {
                           new Value("Type Index", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                           new Padding(0x2, FieldState.None),
                      }, 512, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 0x10, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(0x24, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new Value("", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                 new TagBlock("Spawn Data", 96, new MetaNode[]
                 {
                      new Value("Dynamic Spawn Lower Height", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Dynamic Spawn Upper Height", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Game Objective Reset Height", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x3C, FieldState.None),
                      new TagBlock("Dynamic Spawn Overloads", 16, new MetaNode[]
                      {
                           new Enum("Overload Type", new String[]
                           {
                                "Enemy",
                                "Friend",
                                "Enemy_Vehicle",
                                "Friendly_Vehicle",
                                "Empty_Vehicle",
                                "Oddball_Inclusion",
                                "Oddball_Exclusion",
                                "Hill_Inclusion",
                                "Hill_Exclusion",
                                "Last_Race_Flag",
                                "Dead_Ally",
                                "Controlled_Territory"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new Value("Inner Radius", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Outer Radius", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Weight", typeof(float), HaloEngine.Neutral, FieldState.None),
                      }, 0x20, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Static Respawn Zones", 48, new MetaNode[]
                      {
                           new StringId("Name", HaloEngine.Halo2, FieldState.None),
                           new Flags("Relevant Team", new String[]
                           {
                                "Red",
                                "Blue",
                                "Yellow",
                                "Green",
                                "Purple",
                                "Orange",
                                "Brown",
                                "Pink",
                                "Neutral"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new Flags("Relevant Games", new String[]
                           {
                                "Slayer",
                                "Oddball",
                                "King_Of_The_Hill",
                                "CTF",
                                "Race",
                                "Headhunter",
                                "Juggernaut",
                                "Territories"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new Flags("Flags", new String[]
                           {
                                "Disabled_If_Flag_Home",
                                "Disabled_If_Flag_Away",
                                "Disabled_If_Bomb_Home",
                                "Disabled_If_Bomb_Away"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Lower Height", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Upper Height", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Inner Radius", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Outer Radius", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Weight", typeof(float), HaloEngine.Neutral, FieldState.None),
                      }, 0x80, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Static Initial Spawn Zones", 48, new MetaNode[]
                      {
                           new StringId("Name", HaloEngine.Halo2, FieldState.None),
                           new Flags("Relevant Team", new String[]
                           {
                                "Red",
                                "Blue",
                                "Yellow",
                                "Green",
                                "Purple",
                                "Orange",
                                "Brown",
                                "Pink",
                                "Neutral"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new Flags("Relevant Games", new String[]
                           {
                                "Slayer",
                                "Oddball",
                                "King_Of_The_Hill",
                                "CTF",
                                "Race",
                                "Headhunter",
                                "Juggernaut",
                                "Territories"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new Flags("Flags", new String[]
                           {
                                "Disabled_If_Flag_Home",
                                "Disabled_If_Flag_Away",
                                "Disabled_If_Bomb_Home",
                                "Disabled_If_Bomb_Away"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Lower Height", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Upper Height", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Inner Radius", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Outer Radius", typeof(float), HaloEngine.Neutral, FieldState.None),
                           new Value("Weight", typeof(float), HaloEngine.Neutral, FieldState.None),
                      }, 0x80, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 0x1, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagReference("Sound_Effect_Collection", "sfx+", HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Crates", 76, new MetaNode[]
                 {
                      new Value("Type", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Name", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Flags("Placement Flags", new String[]
                      {
                           "Not_Automatically",
                           "Not_On_Easy",
                           "Not_On_Normal",
                           "Not_On_Hard",
                           "Lock_Type_To_Env_Object",
                           "Lock_Transform_To_Env_Object",
                           "Never_Placed",
                           "Lock_Name_to_Env_Object",
                           "Create_At_Rest"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                      new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Rotation Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x2, FieldState.None),
                      new Value("Manual BSP Flags", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Value("Unique ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                      new Value("Origin BSP", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Enum("Type", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("Source", new String[]{}, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Enum("BSP Policy", new String[]
                      {
                           "Default",
                           "Always_Places",
                           "Manual_BSP_Placement"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new StringId("Variant Name", HaloEngine.Halo2, FieldState.None),
                      new Value("Editor Folder", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x4, FieldState.None),
                      new Flags("Active Change Colors", new String[]
                      {
                           "Primary",
                           "Secondary",
                           "Tertiary",
                           "Quaternary"
                      }, 0x10, HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Primary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Tertiary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Quaternary Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                 }, 1024, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Crate Palette", 40, new MetaNode[]
                 {
                      new TagReference("Crate", "bloc", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x20, FieldState.None),
                 }, 0x100, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagReference("Global_Lighting", "gldf", HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Atmospheric Fog Palette", 244, new MetaNode[]
                 {
                      new StringId("Name", HaloEngine.Halo2, FieldState.None),
                      new Padding(0x1, FieldState.None),
                      new Value("Atmospheric Fog Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Atmospheric Fog Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Atmospheric Fog Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Atmospheric Fog Spread Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Atmospheric Fog Max Density", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Atmospheric Fog Start Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Atmospheric Fog Opaque Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x19, FieldState.None),
                      new Value("Secondary Fog Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Fog Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Fog Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Fog Max Density", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Fog Start Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Secondary Fog Opaque Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x45, FieldState.None),
                      new Value("Planar Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Planar Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Planar Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Planar Max Density", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Planar Override Amount", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Planar Min Distance Bias", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(0x11, FieldState.None),
                      new Value("Patchy Color R", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Patchy Color G", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Patchy Color B", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      new Value("Patchy Density", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Patchy Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Padding(32, FieldState.None),
                      new TagReference("Patchy_Fog", "fpch", HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Mixers", 0x8, new MetaNode[]
                      {
                           new StringId("Atmospheric Fog Source", HaloEngine.Halo2, FieldState.None),
                           new StringId("Interpolator", HaloEngine.Halo2, FieldState.None),
                      }, 0x2, 0x4, HaloEngine.Halo2, FieldState.None),
                      new Value("Amount", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Thershold", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Brightness", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Value("Gamma Power", typeof(float), HaloEngine.Neutral, FieldState.None),
                      new Flags("Camera Immersion Flags", new String[]
                      {
                           "Disable_Atmospheric_Fog",
                           "Disable_Secondary_Fog",
                           "Disable_Planar_Fog",
                           "Invert_Planar_Fog_Priorites",
                           "Disable_Water"
                      }, 0x20, HaloEngine.Neutral, FieldState.None),
                 }, 127, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Planar Fog Palette", 0x10, new MetaNode[]
                 {
                       new StringId("Name", HaloEngine.Halo2, FieldState.None),
                       new TagReference("Planar_Fog", "fog ", HaloEngine.Halo2, FieldState.None),
                       new Padding(0x4, FieldState.None),
                 }, 127, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Creature Spawning", 0x84, new MetaNode[]
                 {
                       new Padding(12, FieldState.None),
                       new TagBlock("Starting Location", 0x1C, new MetaNode[]
                       {
                            new Value("X", typeof(float), HaloEngine.Neutral, FieldState.None),
                            new Value("Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                            new Value("Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                            new Value("Unknown", typeof(float), HaloEngine.Neutral, FieldState.None),
                            new Value("Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                            new Value("Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                            new Value("Roll", typeof(float), HaloEngine.Neutral, FieldState.None),
                       }, 0xA, 0x4, HaloEngine.Halo2, FieldState.None),
                       new Padding(0x14, FieldState.None),
                       new TagReference("Creature", "crea", HaloEngine.Halo2, FieldState.None),
                       new Value("Easy Spawn Count", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                       new Value("Legendary Spawn Count", typeof(Int16), HaloEngine.Neutral, FieldState.None),
                       new Padding(0x50, FieldState.None),
                 }, 0x14, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagReference("Subtitles", "unic", HaloEngine.Halo2, FieldState.None),
                 new Padding(0x18, FieldState.None),
                 new TagBlock("Decorator Palette", 8, new MetaNode[]
                 {
                       new TagReference("Decorator", "DECR", HaloEngine.Halo2, FieldState.None),
                 }, 0x20, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(8, FieldState.None),
                 new TagBlock("SBSP Lighting", 16, new MetaNode[]
                 {
                       new TagReference("SBSP", "sbsp", HaloEngine.Halo2, FieldState.None),
                       new TagBlock("Lighting Points", 12, new MetaNode[]
                       {
                            new Value("Position X", typeof(float), HaloEngine.Neutral, FieldState.None),
                            new Value("Position Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                            new Value("Position Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                       }, 0x8000, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 0x10, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(0x8, FieldState.None),
                 new TagBlock("Map Description", 24, new MetaNode[]
                 {
                      new TagReference("Map_Description", "unic", HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Campaign Level Data", 2896, new MetaNode[]
                      {
                           new Value("Campaign ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Value("Map ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new TagReference("Preview_Image", "bitm", HaloEngine.Halo2, FieldState.None),
                           new ShortString("English Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Japanese Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("German Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("French Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Spanish Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Italian Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Korean Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Chinese Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Portuguese Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("English Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Japanese Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("German Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("French Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Spanish Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Italian Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Korean Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Chinese Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Portuguese Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                      }, 20, 0x4, HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Multiplayer", 3172, new MetaNode[]
                      {
                           new Value("Map ID", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new TagReference("Preview_Image", "bitm", HaloEngine.Halo2, FieldState.None),
                           new ShortString("English Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Japanese Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("German Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("French Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Spanish Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Italian Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Korean Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Chinese Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new ShortString("Portuguese Name", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("English Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Japanese Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("German Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("French Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Spanish Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Italian Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Korean Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Chinese Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Portuguese Description", StringType.Unicode, HaloEngine.Neutral, FieldState.None),
                           new LongString("Scenario Path", StringType.Asci, HaloEngine.Neutral, FieldState.None),
                           new Value("Sort Order", typeof(Int32), HaloEngine.Neutral, FieldState.None),
                           new Flags("Flags", new String[]
                           {
                                "Unlockable"
                           }, 0x20, HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams None", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams CTF", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Slayer", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Oddball", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams KOTH", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Race", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Headhunter", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Juggernaught", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Territories", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Assault", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Stub 10", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Stub 11", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Stub 12", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Stub 13", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Stub 14", typeof(byte), HaloEngine.Neutral, FieldState.None),
                           new Value("Max Teams Stub 15", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      }, 50, 0x4, HaloEngine.Halo2, FieldState.None),
                 }, 1, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagReference("Territory_Location_Names", "unic", HaloEngine.Halo2, FieldState.None),
                 new Padding(0x8, FieldState.None),
                 new TagBlock("Level Dialog Palette", 8, new MetaNode[]
                 {
                      new TagReference("Level_Dialog", "mdlg", HaloEngine.Halo2, FieldState.None),
                 }, 1, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagReference("Location_Names", "unic", HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Interpolators", 24, new MetaNode[]
                 {
                      new StringId("Name", HaloEngine.Halo2, FieldState.None),
                      new StringId("Accelerator Name", HaloEngine.Halo2, FieldState.None),
                      new StringId("Multiplier Name", HaloEngine.Halo2, FieldState.None),
                      new TagBlock("Function", 1, new MetaNode[]
                      {
                            new Value("Data", typeof(byte), HaloEngine.Neutral, FieldState.None),
                      }, -1, 0x4, HaloEngine.Halo2, FieldState.None),
                      new Padding(4, FieldState.None),
                 }, 16, 0x4, HaloEngine.Halo2, FieldState.None),
                 new Padding(0x8, FieldState.None),
                 new TagBlock("Screen Effects", 36, new MetaNode[]
                 {
                      new Padding(16, FieldState.None),
                      new TagReference("Screen_Effect", "egor", HaloEngine.Halo2, FieldState.None),
                      new StringId("Name", HaloEngine.Halo2, FieldState.None),
                      new Padding(4, FieldState.None),
                      new Value("Unknown", typeof(float), HaloEngine.Neutral, FieldState.None),
                 }, 16, 0x4, HaloEngine.Halo2, FieldState.None),
                 new TagBlock("Predicted Resources", 4, new MetaNode[]
                 {
                      new TagIndex("Resource", "****", HaloEngine.Neutral, FieldState.None),
                 }, 512, 0x4, HaloEngine.Halo2, FieldState.None),
            });

        }
    }
}
