/*
 * GetPlugin takes a tag type as either its four-character code or its long name and writes the
 * matching pair into two static fields: the long name into DefaultName and the code into Class.
 * Callers call GetPlugin first and then read both fields. Because the fields are static, every
 * call by any caller overwrites them, so they always reflect the latest call. A miss sets both
 * fields to the text "null".
 */
namespace HaloPlugins
{
    /// <summary>
    /// Turns a tag type given as its four-character code or its long name into the long name, so
    /// the matching layout can be picked.
    /// </summary>
    public class Handler
    {
        /// <summary>
        /// GetPlugin writes its result here, so callers read this field after the call and each
        /// call replaces the previous result.
        /// </summary>
        public static string DefaultName = "shit";
        /// <summary>
        /// Class receives the four-character code, exactly as written in the case labels. For
        /// example, GetPlugin("biped") leaves Class as "bipd" and DefaultName as "biped". Until the
        /// first call it holds an empty string, which differs from the "null" text that a miss
        /// leaves.
        /// </summary>
        public static string Class = "";

        /// <summary>
        /// Each tag type is listed under both its four-character code and its long name, so either
        /// form gives the same DefaultName.
        /// </summary>
        public static void GetPlugin(string ClassName)
        {
            // Matching is exact and case-sensitive, so "BIPD" or " biped" falls through to the
            // default.
            switch (ClassName)
            {
                // Codes are not always lowercase letters: some contain punctuation, such as
                // "<fx>", "ant!" and "snd!", and some are uppercase, such as "DECR", "MGS2" and
                // "PRTM". Each must be matched exactly as written.
                case "<fx>":
                case "sound_effect_template":
                    // Each case assigns both DefaultName and Class before its break, so neither
                    // field keeps a value from an earlier call.
                    DefaultName = "sound_effect_template";
                    Class = "<fx>";
                    break;

                // C# rejects a switch that uses the same label twice, so each spelling leads to
                // exactly one entry. Adding an alias that is already used elsewhere will not
                // build.
                case "adlg":
                case "ai_dialogue_globals":
                    DefaultName = "ai_dialogue_globals";
                    Class = "adlg";
                    break;

                case "ant!":
                case "antenna":
                    DefaultName = "antenna";
                    Class = "ant!";
                    break;

                case "bipd":
                case "biped":
                    DefaultName = "biped";
                    Class = "bipd";
                    break;

                case "bitm":
                case "bitmap":
                    DefaultName = "bitmap";
                    Class = "bitm";
                    break;

                case "bloc":
                case "crate":
                    DefaultName = "crate";
                    Class = "bloc";
                    break;

                case "bsdt":
                case "breakable_surface":
                    DefaultName = "breakable_surface";
                    Class = "bsdt";
                    break;

                case "char":
                case "character":
                    DefaultName = "character";
                    Class = "char";
                    break;

                case "clwd":
                case "cloth":
                    DefaultName = "cloth";
                    Class = "clwd";
                    break;

                case "coll":
                case "collision_model":
                    DefaultName = "collision_model";
                    Class = "coll";
                    break;

                case "colo":
                case "color_table":
                    DefaultName = "color_table";
                    Class = "colo";
                    break;

                case "cont":
                case "contrail":
                    DefaultName = "contrail";
                    Class = "cont";
                    break;

                case "crea":
                case "creature":
                    DefaultName = "creature";
                    Class = "crea";
                    break;

                case "ctrl":
                case "controls":
                // This entry takes three labels. The plural "controls" is accepted as input, but
                // DefaultName is set to the singular "control", so the plural never comes back
                // out.
                case "control":
                    DefaultName = "control";
                    Class = "ctrl";
                    break;

                case "deca":
                case "decal":
                    DefaultName = "decal";
                    Class = "deca";
                    break;

                // Class is written back in uppercase as "DECR", so a caller that compares the code
                // against "decr" will not match.
                case "DECR":
                case "decorator":
                    DefaultName = "decorator";
                    Class = "DECR";
                    break;

                case "effe":
                case "effect":
                    DefaultName = "effect";
                    Class = "effe";
                    break;

                case "egor":
                case "screen_effect":
                    DefaultName = "screen_effect";
                    Class = "egor";
                    break;

                case "eqip":
                case "equipment":
                    DefaultName = "equipment";
                    Class = "eqip";
                    break;

                // The code has a trailing space that pads it to four characters. The shorter "fog"
                // is accepted as the long name and also leads to the padded code.
                case "fog ":
                case "fog":
                    DefaultName = "fog";
                    // The stored code keeps its trailing space, so Class has length 4 while
                    // DefaultName "fog" has length 3. Trimming either one would break a comparison
                    // against the other form.
                    Class = "fog ";
                    break;

                case "foot":
                case "material_effect":
                    DefaultName = "material_effect";
                    Class = "foot";
                    break;

                case "fpch":
                case "fog_patch":
                    DefaultName = "fog_patch";
                    Class = "fpch";
                    break;

                case "garb":
                case "garbage":
                    DefaultName = "garbage";
                    Class = "garb";
                    break;

                case "gldf":
                case "global_lighting":
                    DefaultName = "global_lighting";
                    Class = "gldf";
                    break;

                case "goof":
                case "multiplayer_variant_settings":
                    DefaultName = "multiplayer_variant_settings";
                    Class = "goof";
                    break;

                case "hlmt":
                case "object_properties":
                    DefaultName = "object_properties";
                    Class = "hlmt";
                    break;

                case "hudg":
                case "hud_globals":
                    DefaultName = "hud_globals";
                    Class = "hudg";
                    break;

                case "itmc":
                case "item_collection":
                    DefaultName = "item_collection";
                    Class = "itmc";
                    break;

                case "jmad":
                case "model_animation_graph":
                    DefaultName = "model_animation_graph";
                    Class = "jmad";
                    break;

                case "jpt!":
                case "damage_effect":
                    DefaultName = "damage_effect";
                    Class = "jpt!";
                    break;

                case "lens":
                case "lens_flare":
                    DefaultName = "lens_flare";
                    Class = "lens";
                    break;

                case "ligh":
                case "light":
                    DefaultName = "light";
                    Class = "ligh";
                    break;

                case "lsnd":
                case "looping_sound":
                    DefaultName = "looping_sound";
                    Class = "lsnd";
                    break;

                case "ltmp":
                case "lightmap":
                    DefaultName = "lightmap";
                    Class = "ltmp";
                    break;

                case "mach":
                case "machine":
                    DefaultName = "machine";
                    Class = "mach";
                    break;

                case "matg":
                case "match_globals":
                    DefaultName = "match_globals";
                    Class = "matg";
                    break;

                case "mdlg":
                case "ai_mission_dialog":
                    DefaultName = "ai_mission_dialog";
                    Class = "mdlg";
                    break;

                case "MGS2":
                case "light_volume":
                    DefaultName = "light_volume";
                    Class = "MGS2";
                    break;

                case "mode":
                case "render_model":
                    DefaultName = "render_model";
                    Class = "mode";
                    break;

                case "mulg":
                case "multiplayer_globals":
                    DefaultName = "multiplayer_globals";
                    Class = "mulg";
                    break;

                case "nhdt":
                case "hud_interface":
                    DefaultName = "hud_interface";
                    Class = "nhdt";
                    break;

                case "phmo":
                case "physics_model":
                    DefaultName = "physics_model";
                    Class = "phmo";
                    break;

                // "phys" and "phmo" are separate entries: "physics" gives "physics", while
                // "physics_model" gives "physics_model". The exact match never folds one name into
                // the other.
                case "phys":
                case "physics":
                    DefaultName = "physics";
                    Class = "phys";
                    break;

                case "pmov":
                case "particle_physics":
                    DefaultName = "particle_physics";
                    Class = "pmov";
                    break;

                // In the same way, "pphy" (point_physics) and "pmov" (particle_physics) are
                // separate entries, although both long names end in "_physics".
                case "pphy":
                case "point_physics":
                    DefaultName = "point_physics";
                    Class = "pphy";
                    break;

                case "proj":
                case "projectile":
                    DefaultName = "projectile";
                    Class = "proj";
                    break;

                case "prt3":
                case "particle":
                    DefaultName = "particle";
                    Class = "prt3";
                    break;

                // "PRTM" and "prt3" are separate entries that differ in case. Input "prtm" matches
                // neither and falls to the default.
                case "PRTM":
                case "particle_model":
                    DefaultName = "particle_model";
                    Class = "PRTM";
                    break;

                case "sbsp":
                case "scenario_structure_bsp":
                    DefaultName = "scenario_structure_bsp";
                    Class = "sbsp";
                    break;

                case "scen":
                case "scenery":
                    DefaultName = "scenery";
                    Class = "scen";
                    break;

                case "scnr":
                case "scenario":
                    DefaultName = "scenario";
                    Class = "scnr";
                    break;

                case "sfx+":
                case "sound_effect_collection":
                    DefaultName = "sound_effect_collection";
                    Class = "sfx+";
                    break;

                case "shad":
                case "shader":
                    DefaultName = "shader";
                    Class = "shad";
                    break;

                case "sily":
                case "ui_option":
                    DefaultName = "ui_option";
                    Class = "sily";
                    break;

                case "skin":
                case "user_interface_list_skin_definition":
                    DefaultName = "user_interface_list_skin_definition";
                    Class = "skin";
                    break;

                // Like "fog ", this code is padded with a trailing space to four characters, and
                // the bare "sky" is also accepted.
                case "sky ":
                case "sky":
                    DefaultName = "sky";
                    // As with fog, Class keeps the padded four-character form "sky ".
                    Class = "sky ";
                    break;

                case "sncl":
                case "sound_class":
                    DefaultName = "sound_class";
                    Class = "sncl";
                    break;

                case "snd!":
                case "sound":
                    DefaultName = "sound";
                    Class = "snd!";
                    break;

                case "snde":
                case "sound_environment":
                    DefaultName = "sound_environment";
                    Class = "snde";
                    break;

                case "snmx":
                case "sound_mixture":
                    DefaultName = "sound_mixture";
                    Class = "snmx";
                    break;

                case "spas":
                case "shader_pass":
                    DefaultName = "shader_pass";
                    Class = "spas";
                    break;

                case "spk!":
                case "speak":
                    DefaultName = "speak";
                    Class = "spk!";
                    break;

                case "ssce":
                case "sound_scenery":
                    DefaultName = "sound_scenery";
                    Class = "ssce";
                    break;

                case "stem":
                case "shader_template":
                    DefaultName = "shader_template";
                    Class = "stem";
                    break;

                case "styl":
                case "style":
                    DefaultName = "style";
                    Class = "styl";
                    break;

                case "tdtl":
                case "beam_trail":
                    DefaultName = "beam_trail";
                    Class = "tdtl";
                    break;

                case "trak":
                case "camera_track":
                    DefaultName = "camera_track";
                    Class = "trak";
                    break;

                case "udlg":
                case "unit_dialog":
                    DefaultName = "unit_dialog";
                    Class = "udlg";
                    break;

                case "ugh!":
                case "sound_diagnostics":
                    DefaultName = "sound_diagnostics";
                    Class = "ugh!";
                    break;

                case "unic":
                case "unicode_string_list":
                    DefaultName = "unicode_string_list";
                    Class = "unic";
                    break;

                case "vehc":
                case "vehicle_collection":
                    DefaultName = "vehicle_collection";
                    Class = "vehc";
                    break;

                // "vehicle" matches only this entry and never "vehicle_collection", because labels
                // are whole strings and not prefixes.
                case "vehi":
                case "vehicle":
                    DefaultName = "vehicle";
                    Class = "vehi";
                    break;

                case "vrtx":
                case "vertex_shader":
                    DefaultName = "vertex_shader";
                    Class = "vrtx";
                    break;


                case "weap":
                case "weapon":
                    DefaultName = "weapon";
                    Class = "weap";
                    break;

                case "weat":
                case "weather_system":
                    DefaultName = "weather_system";
                    Class = "weat";
                    break;

                // "wgit", "wgtz" and "wigl" differ by only one or two letters. Each leads to its
                // own user_interface long name, so a typo in one of these codes gives either a
                // different type or the "null" result.
                case "wgit":
                case "user_interface_screen_widget_definition":
                    DefaultName = "user_interface_screen_widget_definition";
                    Class = "wgit";
                    break;

                case "wgtz":
                case "user_interface_globals_definition":
                    DefaultName = "user_interface_globals_definition";
                    Class = "wgtz";
                    break;

                case "wigl":
                case "user_interface_shared_globals_definition":
                    DefaultName = "user_interface_shared_globals_definition";
                    Class = "wigl";
                    break;

                // Unknown input, including an empty string, sets DefaultName to the four-letter
                // text "null", not a null reference. Callers have to compare against that text to
                // detect a miss.
                default:
                    // Because this is a string, a caller that checks DefaultName for a null
                    // reference never sees an unmatched type.
                    DefaultName = "null";
                    // Class is set to "null" together with DefaultName, so after a miss neither
                    // field still holds the code or name from an earlier successful call.
                    Class = "null";
                    break;
            }
        }
    }
}
