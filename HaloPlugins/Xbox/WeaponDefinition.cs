/*
 * Builds the field layout of a weapon record in a single constructor. The base class receives the
 * record's class code, name, size and engine, with null passed for one argument. The inherited
 * Fields list is then filled by two AddRange calls: first the shared item fields, then the
 * weapon's own fields. Each TagBlock node carries its own child list, so Magazine, New Triggers
 * and Barrels each describe a nested sub-record. Magazine in turn nests Magazines, and Barrels
 * nests Firing Effects.
 */
using System;
using System.Collections.Generic;

namespace HaloPlugins.Xbox
{
	/// <summary>
	/// Describes the layout of a weapon record for editing. Each entry in Fields stands for one
	/// field of the record, and the list order follows the record's field order. Padding entries
	/// keep unused bytes in their place, so inserting, removing or reordering an entry shifts every
	/// field after it.
	/// </summary>
	public class WeaponDefinition : TagDefinition
	{
		/// <summary>
		/// "weap" is the record's four-character class and 0x31C (796 bytes) its size. The size has
		/// to match the sum of the item fields plus every entry added below, so a change to the
		/// field list also needs a matching change here. Within the nested blocks below, each
		/// block's size equals the sum of its own entries: a tag reference and a tag block each
		/// take 8 bytes, a float or int takes 4, a short takes 2, and an Enum or Flags takes its
		/// stated bit width divided by 8. Example, Magazine: flags 4, four shorts 8, int 4, float
		/// 4, short 2, padding 2, float 4, padding 24, four references 32 and the Magazines block
		/// 8, giving 92. Example, New Triggers: 48 bytes of flags, enums, shorts and floats plus
		/// two references at 16, giving 64. Example, Firing Effects: two shorts 4 plus six
		/// references 48, giving 52. First Person (16) holds two references, Predicted Resource (8)
		/// holds one, and Magazines (12) holds a short, 2 bytes of padding and one reference.
		/// </summary>
		public WeaponDefinition() : base("weap", "weapon", 0x31C, null, HaloEngine.Halo2)
		{
			// The shared item fields are added first so that they sit at the start of the record,
			// ahead of every weapon field. Their nodes are taken from a new ItemDefinition built
			// only for this purpose. Adding them after the weapon fields, or leaving them out,
			// would move every weapon field to a different offset.
			Fields.AddRange(new ItemDefinition().Fields.ToArray());
			// The weapon's own fields are appended after the item fields. Byte widths follow the
			// sizes given above. The first Flags entry names 30 bits but is declared 32 bits wide,
			// so it still takes 4 bytes. Tracking Type has an empty name list, yet it is declared
			// 32 bits wide and so still holds 4 bytes of the record. Several entries share the
			// name Unknown Calculated Constant. A name therefore does not single out an entry;
			// only its position in the list does. Two Padding(16) entries keep 16 bytes each at
			// their places.
			this.Fields.AddRange(new MetaNode[]
			{
				new Flags("Flags", new string[]
				{
					"Vertical_Heat_Display",
					"Mutually_Exclusive_Triggers",
					"Attacks_Automatically_on_Bump",
					"Must_Be_Readied",
					"Doesn't_Count_Toward_Maximum",
					"Aim_Assists_Only_When_Zoomed",
					"Prevents_Grenade_Throwing",
					"Must_Be_Picked_Up",
					"Holds_Triggers_When_Dropped",
					"Prevents_Melee_Attack",
					"Detonates_When_Dropped",
					"Cannot_Fire_At_Maximum_Range",
					"Secondary_Trigger_Overrides_Grenades",
					"(OBSOLETE)Does_Not_Depower",
					"Enables_Integrated_Night_Vision",
					"AIs_Use_Weapon_Melee_Damage",
					"Forces_No_Binoculars",
					"Loop_FP_Firing_Animation",
					"Prevents_Sprinting",
                    "Cannot_Fire_While_Boosting",
                    "Prevents_Driving",
                    "Prevents_Gunning",
                    "Can_Be_Dual_Wielded",
                    "Can_Only_Be_Dual_Wielded",
                    "Melee_Only",
                    "Cant_Fire_If_Parent_Dead",
                    "Weapon_Ages_With_Each_Kill",
                    "Weapon_Uses_Old_Dual_Fire_Error",
                    "Primary_Trigger_Melee_Attacks",
                    "Cannot_Be_Used_By_Player"
				}, 32, HaloEngine.Neutral, FieldState.None),
                new Enum("Secondary Trigger Mode", new string[]
				{
					"Normal",
					"Slaved_To_Primary",
					"Inhibits_Primary",
					"Loads_Alternate_Ammunition",
					"Loads_Multiple_Primary_Ammunition"
				}, 32, HaloEngine.Neutral, FieldState.None),
                new Value("Max Alternate Shots Loaded", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Turn On Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Ready Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                new TagReference("Ready_Effect", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("Ready_Damage_Effect", "jpt!", HaloEngine.Halo2, FieldState.None),
                new Value("Heat Recovery Threshold", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Overheated Threshold", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Heat Detonation Threshold", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Heat Detonation Fraction", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Heat Loss Per Second", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Heat Illumination", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Overheadted Heat Loss Per Second", typeof(float), HaloEngine.Neutral, FieldState.None),
                new TagReference("Overheated", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("Overheated_Damage_Effect", "jpt!", HaloEngine.Halo2, FieldState.None),
                new TagReference("Detonation", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("Detonation_Damage_Effect", "jpt!", HaloEngine.Halo2, FieldState.None),
                new TagReference("Player_Melee_Damage", "jpt!", HaloEngine.Halo2, FieldState.None),
                new TagReference("Player_Melee_Response", "jpt!", HaloEngine.Halo2, FieldState.None),
                new Value("Melee Aim Assist Magnetism Angle", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Melee Aim Assist Magnetism Range", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Melee Aim Assist Throttle Magnitude", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Melee Aim Assist Throttle Minimum Distance", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Melee Aim Assist Throttle Maximum Adjustment Angle", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Melee Damage Parameters Damage Pyramid Angles Yaw", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Melee Damage Parameters Damage Pyramid Angles Pitch", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Melee Damage Parameters Damage Pyramid Depth", typeof(float), HaloEngine.Neutral, FieldState.None),
                new TagReference("1st_Hit_Melee_Damage", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("1st_Hit_Melee_Response_Damage", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("2nd_Hit_Melee_Damage", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("2nd_Hit_Melee_Response_Damage", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("3rd_Hit_Melee_Damage", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("3rd_Hit_Melee_Response", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("Lunge_Melee_Damage", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("Lunge_Melee_Response", "****", HaloEngine.Halo2, FieldState.None),
				new Enum("Melee Damage Reporting Type", new string[]
				{
					"The_Guardians",
					"Falling_Damage",
					"Generic_Collision_Damage",
					"Generic_Melee_Damage",
					"Generic_Explosion",
					"Magnum_Pistol",
					"Plasma_Pistol",
					"Needler",
					"SMG",
					"Plasma_Rifle",
					"Battle_Rifle",
					"Carbine",
					"Shotgun",
					"Sniper_Rifle",
					"Beam_Rifle",
					"Rocket_Launcher",
					"Flak_Cannon",
					"Brute_Shot",
					"Disintegrator",
					"Brute_Plasma_Rifle",
					"Energy_Sword",
					"Frag_Grenade",
					"Plasma_Grenade",
					"Flag_Melee_Damage",
					"Bomb_Melee_Damage",
					"Bomb_Explosion_Damage",
					"Ball_Melee_Damage",
					"Human_Turret",
					"Plasma_Turret",
					"Banshee",
					"Ghost",
					"Mongoose",
					"Scorpion",
					"Spectre_Driver",
					"Spectre_Gunner",
					"Warthog_Driver",
					"Warthog_Gunner",
					"Wraith",
					"Tank",
					"Sentinal_Beam",
					"Sentinal_RPG",
                    "Teleporter"
				}, 16, HaloEngine.Neutral, FieldState.None),
                new Value("Magnification Levels", typeof(short), HaloEngine.Neutral, FieldState.None),
                new Value("Magnification Range Lower", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Magnification Range Upper", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Auto Aim Angle Radians", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Auto Aim Range", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Magnetism Angle Radians", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Magnetism Range", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Deviation Angle Radians", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Enum("Movement Penalized", new string[]
				{
					"Always",
					"When_Zoomed",
					"When_Zoomed_or_Reloading"
				}, 32, HaloEngine.Neutral, FieldState.None),
                new Value("Forwards Movement Penalty", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Sideways Movement Penalty", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Padding(16, FieldState.None),
                new Value("AI Scariness", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Weapon Power-on Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Weapon Power-off Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                new TagReference("Weapon_Power-on_Effect", "****", HaloEngine.Halo2, FieldState.None),
                new TagReference("Weapon_Power-off_Effect", "****", HaloEngine.Halo2, FieldState.None),
                new Value("Age Heat Recovery Penalty", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Age Rate of Fire Penalty", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Age Misfire Start", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Age Misfire Chance", typeof(float), HaloEngine.Neutral, FieldState.None),
                new TagReference("Pickup_Sound", "snd!", HaloEngine.Halo2, FieldState.None),
                new TagReference("Zoom-In_Sound", "snd!", HaloEngine.Halo2, FieldState.None),
                new TagReference("Zoom-Out_Sound", "snd!", HaloEngine.Halo2, FieldState.None),
                new Value("Active Camo Ding", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Active Camo Regrowth Rate", typeof(float), HaloEngine.Neutral, FieldState.None),
                new StringId("Handle Node", HaloEngine.Halo2, FieldState.None),
                new StringId("Weapon Class", HaloEngine.Halo2, FieldState.None),
                new StringId("Weapon Name", HaloEngine.Halo2, FieldState.None),
				new Enum("Multiplayer Weapon Type", new string[]
				{
					"None",
					"CTF_Flag",
					"Oddball_Ball",
					"Headhunter_Head",
					"Juggernaught_Powerup"
				}, 16, HaloEngine.Neutral, FieldState.None),
				new Enum("Weapon Type", new string[]
				{
					"Undefined",
					"Shotgun",
					"Needler",
					"Plasma_Pistol",
					"Plasma_Rifle",
					"Rocket_Launcher"
				}, 16, HaloEngine.Neutral, FieldState.None),
                new Enum("Tracking Type", new string[] { }, 32, HaloEngine.Neutral, FieldState.None),
                new Padding(16, FieldState.None),
				new TagBlock("First Person", 16, new MetaNode[]
				{
					new TagReference("First_Person_Model", "mode", HaloEngine.Halo2, FieldState.None),
					new TagReference("First_Person_Animations", "jmad", HaloEngine.Halo2, FieldState.None)
				}, -1, 4, HaloEngine.Halo2, FieldState.None),
                new TagReference("New_HUD_Interface", "****", HaloEngine.Halo2, FieldState.None),
				new TagBlock("Predicted Resource", 8, new MetaNode[]
				{
					new TagReference("Resource", "****", HaloEngine.Halo2, FieldState.None)
				}, 2048, 4, HaloEngine.Halo2, FieldState.None),
                new TagBlock("Magazine", 92, new MetaNode[] 
                {
                    new Flags("Flags", new string[]
                    {
                        "Wastes_Rounds_When_Reloaded",
                        "Every_Round_Must_Be_Chambered"
                    }, 32, HaloEngine.Neutral, FieldState.None),
                    new Value("Rounds Recharged Per Second", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Rounds Total Initial", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Rounds Total Maximum", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Rounds Total Loaded Maximum", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Max Rounds Held", typeof(int), HaloEngine.Neutral, FieldState.None),
                    new Value("Reload Time Seconds", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Rounds Reloaded", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Padding(2, FieldState.None),
                    new Value("Chamber Time Seconds", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Padding(24, FieldState.None),
                    new TagReference("Reloading_Effect", "****", HaloEngine.Halo2, FieldState.None),
                    new TagReference("Reloading_Damage_Effect", "****", HaloEngine.Halo2, FieldState.None),
                    new TagReference("Chambering_Effect", "****", HaloEngine.Halo2, FieldState.None),
                    new TagReference("Chambering_Damage_Effect", "****", HaloEngine.Halo2, FieldState.None),
                    new TagBlock("Magazines", 12, new MetaNode[]
                    {
                        new Value("Rounds", typeof(short), HaloEngine.Neutral, FieldState.None),
                        new Padding(2, FieldState.None),
                        new TagReference("Equipment", "eqip", HaloEngine.Halo2, FieldState.None)
                    }, 0x08, 4, HaloEngine.Halo2, FieldState.None)
                }, 2, 4, HaloEngine.Halo2, FieldState.None),
                new TagBlock("New Triggers", 64, new MetaNode[]
                {
                    new Flags("Flags", new string[]
                    {
                        "Autofire_Single_Action_Only"
                    }, 32, HaloEngine.Neutral, FieldState.None),
                    new Enum("Button Used", new string[]
                    {
                        "Right_Trigger",
                        "Left_Trigger",
                        "Melee_Attack_(SP_Only)",
                        "Automated_Fire_(Unassigned)"
                    }, 16, HaloEngine.Neutral, FieldState.None),
                    new Enum("Behavior", new string[]
                    {
                        "Spew",
                        "Latch",
                        "1-Latch_2-Autofire",
                        "Charge",
                        "1-Latch_2-Zoom",
                        "1-Latch_2-Lockon"
                    }, 16, HaloEngine.Neutral, FieldState.None),
                    new Value("Primary Barrel", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Secondary Barrel", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Enum("Prediction", new string[]
                    {
                        "None",
                        "Spew",
                        "Charge"
                    }, 32, HaloEngine.Neutral, FieldState.None),
                    new Value("Autofire Time", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Autofire Throw", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Enum("Secondary Action", new string[]
                    {
                        "Fire",
                        "Charge",
                        "Track",
                        "Fire_Other"
                    }, 32, HaloEngine.Neutral, FieldState.None),
                    new Value("Charging Time", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Charged Time", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Enum("Overcharged Action", new string[]
                    {
                        "None",
                        "Explode",
                        "Discharge"
                    }, 32, HaloEngine.Neutral, FieldState.None),
                    new Value("Charged Illumination", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Spew Time", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new TagReference("Charging_Effect", "****", HaloEngine.Halo2, FieldState.None),
                    new TagReference("Charging_Damage_Effect", "****", HaloEngine.Halo2, FieldState.None)
                }, 2, 4, HaloEngine.Halo2, FieldState.None),
                new TagBlock("Barrels", 236, new MetaNode[] 
                {
                    new Flags("Flags", new string[]
                    {
                        "Tracks_Fired_Projectile",
                        "Random_Firing_Effects",
                        "Can_Fire_With_Partial_Ammo",
                        "Projectiles_use_Weapon_Origin",
                        "Ejects_During_Chamber",
                        "Use_Error_When_Unzoomed",
                        "Projectile_Vector_Cannot_Be_Adjusted",
                        "Projectiles_Have_Identical_Error",
                        "Projectiles_Fire_Parallel",
                        "Cant_Fire_When_Others_Firing",
                        "Cant_Fire_When_Others_Recovering",
                        "Don't_Clear_Fire_Bit_After_Recovering",
                        "Stagger_Fire_Across_Multiple_Markers",
                        "Fires_Locked_Projectiles"
                    }, 32, HaloEngine.Neutral, FieldState.None),
                    new Value("Rounds per Second Min", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Rounds per Second Max", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Acceleration Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Deceleration Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Barrel Spin Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Blurred Rate Of Fire", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Shots Per Fire Lower", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Shots Per Fire Upper", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Fire Recovery Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Soft Recovery Fraction", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Magazine", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Rounds per Shot", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Minimum Rounds Loaded", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Rounds Between Tracers", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new StringId("Optional Barrel Marker Name", HaloEngine.Halo2, FieldState.None),
                    new Enum("Prediction Type", new string[]
                    {
                        "None",
                        "Continuous",
                        "Instant"
                    }, 16, HaloEngine.Neutral, FieldState.None),
                    new Enum("Firing Noise", new string[]
                    {
                        "Silent",
                        "Medium",
                        "Loud",
                        "Shout",
                        "Quiet"
                    }, 16, HaloEngine.Neutral, FieldState.None),
                    new Value("Error Acceleration Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Error Deceleration Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Damage Error Lower", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Damage Error Upper", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Dual Weapon Error Acceleration Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Dual Weapon Error Deceleration Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Dual Weapon Minimum Error Radians", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Dual Weapon Error Angle Lower", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Dual Weapon Error Angle Upper", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Dual Wield Damage Scale", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Enum("Distribution Function", new string[]
                    {
                        "Point",
                        "Horizontal_Fan"
                    }, 16, HaloEngine.Neutral, FieldState.None),
                    new Value("Projectiles per Shot", typeof(short), HaloEngine.Neutral, FieldState.None),
                    new Value("Distribution Angle Radians", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Minimum Error", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Error Angle Min", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Error Angle Max", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("First Person Offset X", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("First Person Offset Y", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("First Person Offset Z", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Enum("Damage Reporting Type", new string[]
                    {
                        "The_Guardians",
					    "Falling_Damage",
					    "Generic_Collision_Damage",
					    "Generic_Melee_Damage",
					    "Generic_Explosion",
					    "Magnum_Pistol",
					    "Plasma_Pistol",
					    "Needler",
					    "SMG",
					    "Plasma_Rifle",
					    "Battle_Rifle",
					    "Carbine",
					    "Shotgun",
					    "Sniper_Rifle",
					    "Beam_Rifle",
					    "Rocket_Launcher",
					    "Flak_Cannon",
					    "Brute_Shot",
					    "Disintegrator",
					    "Brute_Plasma_Rifle",
					    "Energy_Sword",
					    "Frag_Grenade",
					    "Plasma_Grenade",
					    "Flag_Melee_Damage",
					    "Bomb_Melee_Damage",
					    "Bomb_Explosion_Damage",
					    "Ball_Melee_Damage",
					    "Human_Turret",
					    "Plasma_Turret",
					    "Banshee",
					    "Ghost",
					    "Mongoose",
					    "Scorpion",
					    "Spectre_Driver",
					    "Spectre_Gunner",
					    "Warthog_Driver",
					    "Warthog_Gunner",
					    "Wraith",
					    "Tank",
					    "Sentinal_Beam",
					    "Sentinal_RPG",
                        "Teleporter"
                    }, 32, HaloEngine.Neutral, FieldState.None),
                    new TagReference("Projectile", "proj", HaloEngine.Halo2, FieldState.None),
                    new TagReference("Damage_Effect", "****", HaloEngine.Halo2, FieldState.None),
                    new Value("Ejection Port Recovery Time", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Illumination Recovery Time", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Heat Generated Per Round", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Age Generated Per Round", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Overload Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Angle Change Per Shot Lower", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Angle Change Per Shot Upper", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Angle Change Acceleration Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Angle Change Deceleration Time Sec", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Enum("Angle Change Function", new string[]
                    {
                        "Linear",
                        "Early",
                        "Very_Early",
                        "Late",
                        "Very_Late",
                        "Cosine",
                        "Zero",
                        "One"
                    }, 32, HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                    new TagBlock("Firing Effects", 52, new MetaNode[]
                    {
                        new Value("Shot Count Lower Bound", typeof(short), HaloEngine.Neutral, FieldState.None),
                        new Value("Shot Count Upper Bound", typeof(short), HaloEngine.Neutral, FieldState.None),
                        new TagReference("Firing_Effect", "****", HaloEngine.Halo2, FieldState.None),
                        new TagReference("Misfire_Effect", "****", HaloEngine.Halo2, FieldState.None),
                        new TagReference("Empty_Effect", "****", HaloEngine.Halo2, FieldState.None),
                        new TagReference("Firing_Damage", "jpt!", HaloEngine.Halo2, FieldState.None),
                        new TagReference("Misfire_Damage", "jpt!", HaloEngine.Halo2, FieldState.None),
                        new TagReference("Empty_Damage", "jpt!", HaloEngine.Halo2, FieldState.None)
                    }, 3, 4, HaloEngine.Halo2, FieldState.None)
                }, 2, 4, HaloEngine.Halo2, FieldState.None),
                new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Unknown Calculated Constant", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Max Movement Acceleration", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Max Movement Velocity", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Max Turning Acceleration", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("Max Turning Velocity", typeof(float), HaloEngine.Neutral, FieldState.None),
                new TagReference("Deployed_Vehicle", "vehi", HaloEngine.Halo2, FieldState.None),
                new TagReference("Aged_Effect", "effe", HaloEngine.Halo2, FieldState.None),
                new TagReference("Aged_Weapon", "weap", HaloEngine.Halo2, FieldState.None),
                new Value("FP Weapon Offset i", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("FP Weapon Offset j", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("FP Weapon Offset k", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("FP Scope Size i", typeof(float), HaloEngine.Neutral, FieldState.None),
                new Value("FP Scope Size j", typeof(float), HaloEngine.Neutral, FieldState.None)
			});
		}
	}
}
