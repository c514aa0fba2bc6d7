/*
 * Builds an editor for one tag class. The constructor picks a Meta layout from a class name. Load
 * optionally fills that layout from a binary stream, then adds one docked editor control per
 * recognised field to a panel. Write copies each control's edited value back into Layout.Fields
 * and serialises the whole layout to a file. Every control stores the position of the field it was
 * built from, and GetIndex and GetSave use that position to send values back to the matching
 * field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using HaloObjects;
using HaloPlugins;
using DevExpress.XtraTab;
using HaloPlugins.Xbox;

namespace HaloControls
{
    public class Plugin
    {
        /// <summary>
        /// Set only by the constructor and left null when the class name matches no case. Load and
        /// Write use it without a null check, so both need a constructor call that matched.
        /// </summary>
        public Meta Layout;
        public XtraTabControl tabs;
        public Plugin(string Class, XtraTabControl Tabs)
        {
            tabs = Tabs;
            // Each class accepts two spellings, the bare class name or a label such as "(weap)
            // Weapon". Both give the same Meta, built from that plugin's Fields plus the
            // four-character short tag, the long name and a per-class integer.
            switch(Class)
            {
                case "character":
                case "(char) Character":
                    Layout = new Meta(new HaloPlugins.Xbox.Char().Fields.ToArray(), "char", "character", 236); break;
                case "hud_globals":
                case "(hudg) HUD Globals":
                    Layout = new Meta(new HaloPlugins.Xbox.HudGlobals().Fields.ToArray(), "hudg", "hud_globals", 1160); break;
                case "item_collection":
                case "(itmc) Item Collection":
                    Layout = new Meta(new HaloPlugins.Shared.ItemCollection().Fields.ToArray(), "itmc", "item_collection", 12); break;
                case "lightmap":
                case "(ltmp) Lightmap":
                    Layout = new Meta(new HaloPlugins.Xbox.LightmapTagDefinition().Fields.ToArray(), "ltmp", "lightmap", 260); break;
                case "render_model":
                case "(mode) Render Model":
                    Layout = new Meta(new HaloPlugins.Xbox.RenderModel().Fields.ToArray(), "mode", "render_model", 132); break;
                case "hud_interface":
                case "(nhdt) HUD Interface":
                    Layout = new Meta(new HaloPlugins.Xbox.HudInterfaceDefinition().Fields.ToArray(), "nhdt", "hud_interface", 40); break;
                case "physics_model":
                case "(phmo) Physics Model":
                    Layout = new Meta(new HaloPlugins.Xbox.PhysicsModelTag().Fields.ToArray(), "phmo", "physics_model", 272); break;
                case "scenario_structure_bsp":
                case "(sbsp) Scenario Structure Bsp":
                    Layout = new Meta(new HaloPlugins.Xbox.sbsp().Fields.ToArray(), "sbsp", "scenario_structure_bsp", 588); break;
                case "scenario":
                case "(scnr) Scenario":
                    Layout = new Meta(new HaloPlugins.Xbox.scnr().Fields.ToArray(), "scnr", "scenario", 992); break;
                case "weapon":
                case "(weap) Weapon":
                    Layout = new Meta(new HaloPlugins.Xbox.WeaponDefinition().Fields.ToArray(), "weap", "weapon", 796); break;
                case "weather_system":
                case "(weat) Weather System":
                    Layout = new Meta(new HaloPlugins.Xbox.WeatherSystemTag().Fields.ToArray(), "weat", "weather_system", 176); break;
                // Any other string, including an empty one, leaves Layout null.
                default: Layout = null; break;
            }
        }
        /// <summary>
        /// A null reader skips reading, so the controls show whatever values Layout already holds.
        /// The panel's existing controls are neither cleared nor replaced.
        /// </summary>
        public void Load(ref Panel p, BinaryReader br)
        {
            if (br != null)
            {
                // The read is timed and the elapsed time is shown in a message box, which blocks
                // until the user closes it.
                Stopwatch stw = new Stopwatch();
                stw.Start();
                Layout.Read(br);
                stw.Stop();
                MessageBox.Show(stw.Elapsed.ToString());
            }
            List<Control> cons = new List<Control>();
            // Fields are matched by exact runtime type, so a subclass of one of these field types
            // matches no branch. A field of any unlisted type gets no control, but its position is
            // still skipped over, so each control's index stays equal to its field's place in
            // Layout.Fields.
            for (int i = 0; i < Layout.Fields.Length; i++)
            {
                if (Layout.Fields[i].GetType() == typeof(HaloPlugins.Value))
                {
                    // Passing i as the index is what lets Write later find the field this control
                    // edits.
                    Value tmp = new Value(Layout.Fields[i].GetName(),Layout.Fields[i].GetValue(),i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloObjects.Bitmask))
                {
                    // The options list and bit count come from the Bitmask field itself, so the
                    // control can show one entry per option.
                    Bitmask tmp = new Bitmask(Layout.Fields[i].GetName(),((HaloObjects.Bitmask)Layout.Fields[i]).GetOptions(),Layout.Fields[i].GetValue(),((HaloObjects.Bitmask)Layout.Fields[i]).GetBitCount(), i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloPlugins.Enum))
                {
                    Enum tmp = new Enum(Layout.Fields[i].GetName(), ((HaloPlugins.Enum)Layout.Fields[i]).GetOptions(), Layout.Fields[i].GetValue(), ((HaloPlugins.Enum)Layout.Fields[i]).GetBitCount(), i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloObjects.String32))
                {
                    // The unqualified Value, Bitmask, Enum, String and TagReference are the editor
                    // controls of this namespace, since each takes a Dock. They are not
                    // System.String, System.Enum or the HaloObjects and HaloPlugins field types,
                    // which are always written with their prefix. Four string field kinds share the
                    // one String control and differ only in the length argument.
                    String tmp = new String(Layout.Fields[i].GetName(), Layout.Fields[i].GetValue(), 32, i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloObjects.String256))
                {
                    // The third argument is the length limit handed to the String control; here it
                    // is 256.
                    String tmp = new String(Layout.Fields[i].GetName(), Layout.Fields[i].GetValue(), 256, i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloObjects.Unicode64))
                {
                    String tmp = new String(Layout.Fields[i].GetName(), Layout.Fields[i].GetValue(), 32, i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloObjects.Unicode256))
                {
                    String tmp = new String(Layout.Fields[i].GetName(), Layout.Fields[i].GetValue(), 128, i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloObjects.StringID))
                {
                    String tmp = new String(Layout.Fields[i].GetName(), Layout.Fields[i].GetValue(), 128, i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloPlugins.TagReference))
                {
                    // GetValue is cast straight to string, so this branch relies on TagReference
                    // fields returning a string.
                    TagReference tmp = new TagReference(Layout.Fields[i].GetName(), (string)Layout.Fields[i].GetValue(),i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloObjects.Ident))
                {
                    // Ident fields use the same TagReference control, with their value cast to
                    // string in the same way.
                    TagReference tmp = new TagReference(Layout.Fields[i].GetName(), (string)Layout.Fields[i].GetValue(), i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
                else if (Layout.Fields[i].GetType() == typeof(HaloObjects.Reflexive))
                {
                    // Unlike the other branches, the control receives the field object itself
                    // rather than its value.
                    Reflexive tmp = new Reflexive(Layout.Fields[i].GetName(), ((HaloObjects.Reflexive)Layout.Fields[i]), i);
                    tmp.Dock = DockStyle.Top;
                    cons.Add(tmp);
                }
            }
            // WinForms docks controls starting from the end of the Controls collection. Without
            // this reversal, the last field would end up topmost; with it, field 0 appears at the
            // top of the panel.
            cons.Reverse();
            p.Controls.AddRange(cons.ToArray());
        }
        /// <summary>
        /// Every control in the panel is visited, including any that Load did not create. GetIndex
        /// returns -1 for those, so they change no field. All values are stored before anything is
        /// written, and the file then holds the complete layout.
        /// </summary>
        public void Write(string Location, ref Panel p)
        {
            for (int i = 0; i < p.Controls.Count; i++)
            {
                int Index = GetIndex(p.Controls[i]);
                if(Index != -1)
                    Layout.Fields[Index].SetValue(GetSave(p.Controls[i]));
            }
            // An existing file is removed and recreated, so the output contains only what
            // Layout.Write emits.
            if (File.Exists(Location))
                File.Delete(Location);
            // The using block disposes the writer and its stream once Layout.Write returns, which
            // flushes the data to disk.
            using (BinaryWriter bw = new BinaryWriter(new FileStream(Location, FileMode.Create, FileAccess.Write, FileShare.Write)))
                Layout.Write(bw);
        }
        /// <summary>
        /// Maps an editor control back to the field position it was given in Load. Like Load, it
        /// matches exact types only, so a subclassed control returns -1.
        /// </summary>
        internal int GetIndex(Control c)
        {
            if (c.GetType() == typeof(Value))
                return ((Value)c).Index;
            else if (c.GetType() == typeof(Bitmask))
                return ((Bitmask)c).Index;
            else if (c.GetType() == typeof(Enum))
                return ((Enum)c).Index;
            else if (c.GetType() == typeof(Reflexive))
                return ((Reflexive)c).Index;
            else if (c.GetType() == typeof(String))
                return ((String)c).Index;
            else if (c.GetType() == typeof(TagReference))
                return ((TagReference)c).Index;
            // -1 marks a control that has no field.
            return -1;
        }
        /// <summary>
        /// Mirrors GetIndex type by type, so any control with a valid index also has a saved value.
        /// The object returned goes straight to SetValue, so its form must suit that field type.
        /// </summary>
        internal object GetSave(Control c)
        {
            if (c.GetType() == typeof(Value))
                return ((Value)c).Save();
            else if (c.GetType() == typeof(Bitmask))
                return ((Bitmask)c).Save();
            else if (c.GetType() == typeof(Enum))
                return ((Enum)c).Save();
            else if (c.GetType() == typeof(Reflexive))
                return ((Reflexive)c).Save();
            else if (c.GetType() == typeof(String))
                return ((String)c).Save();
            else if (c.GetType() == typeof(TagReference))
                return ((TagReference)c).Save();
            // Null is only reached for controls that GetIndex already rejected, and Write never
            // asks for those.
            return null;
        }
    }
}
