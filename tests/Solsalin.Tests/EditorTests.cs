/*
 * Drives MainForm the way a user would. Helpers write item_collection and weapon record files
 * through a Plugin layout and open them in a new form. The tests then find the generated editor
 * controls by walking the control tree, change their text or selection, and save. Each file is
 * opened again and its values are checked through the selected tab's layout. Writing a record
 * first resets the shared Globals tables and points Globals.Plugin at the layout being filled. A
 * timer closes any message box raised while a file opens, so the tests do not block. The last test
 * checks single editor controls on their own, without a form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Global;
using HaloControls;
using HaloObjects;
using Xunit;

namespace Solsalin.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Runs action while a timer closes each message box it opens; returns their texts.
        /// </summary>
        static List<string> ClosingMessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer raises Tick on the UI thread, and a modal message box keeps
            // pumping messages, so the ticks still fire while action is blocked inside the box.
            // The using block stops and disposes the timer once action returns, and the list stays
            // empty if no box opened.
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    // OpenForms is copied with ToList because closing a form removes it from that
                    // collection while the loop runs.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // A form counts as a message box only if it has a private instance field
                        // named msgbox_text, read by reflection. Forms without that field are left
                        // open.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text == null)
                            continue;
                        texts.Add((string)text.GetValue(form));
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        static MainForm Open(string path)
        {
            MainForm form = new MainForm();
            // The form is shown before OpenFile so its controls exist when the tab is built. Any
            // message box texts from opening are dropped.
            form.Show();
            ClosingMessageBoxes(delegate { form.OpenFile(path); });
            return form;
        }

        static Meta Layout(MainForm form)
        {
            // Each tab's Tag holds the Plugin for its file, and that plugin's Layout is the Meta
            // the file was read into. Tests check saved values through it rather than through the
            // controls.
            return ((Plugin)form.Tabs.SelectedTab.Tag).Layout;
        }

        static Control Panel(MainForm form)
        {
            // The editor panel is the first child of the selected tab page.
            return form.Tabs.SelectedTab.Controls[0];
        }

        static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            // Walks depth-first, yielding a control before its own descendants, so First picks the
            // earliest match in tree order.
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                    yield return (T)c;
                foreach (T child in All<T>(c))
                    yield return child;
            }
        }

        static Control Input(Control parent, int index)
        {
            // FieldRow.Index is the field's position in the layout or entry, and the row's first
            // child is the input the test types into. First throws when no row has that index.
            return All<FieldRow>(parent).First(r => r.Index == index).Controls[0];
        }

        static void Click(Control parent, string text)
        {
            // Matches the caption exactly, so "Delete" and "Delete All" are told apart.
            All<Button>(parent).First(b => b.Text == text).PerformClick();
        }

        static string ItemCollectionRecord(string name, string folder = "weapons")
        {
            // Clears tables left by earlier tests and makes this layout the current Globals.Plugin
            // before any value is set.
            TestFiles.ResetGlobals();
            Meta meta = new Plugin("item_collection", null).Layout;
            Globals.Plugin = meta;
            HaloObjects.Reflexive block = (HaloObjects.Reflexive)meta.Fields[0];
            string[] items = { folder + "\\rifle", folder + "\\pistol" };
            // Fills two entries. With the default folder they are (1f, "weapons\\rifle",
            // "weapons0") and (2f, "weapons\\pistol", "weapons1"); with "vehicles" the same
            // pattern uses that folder.
            for (int i = 0; i < 2; i++)
            {
                // AddChunk appends an entry and ChangeIndex makes it current. GetValue and
                // SetValue then read and store the field array of that current entry.
                block.AddChunk();
                block.ChangeIndex(i);
                HaloObjects.MetaNode[] entry = (HaloObjects.MetaNode[])block.GetValue();
                entry[0].SetValue(i + 1f);
                entry[1].SetValue(items[i]);
                entry[2].SetValue(folder + i);
                block.SetValue(entry);
            }
            // The second top-level field holds a uint; the editor is expected to show 30 as "30".
            meta.Fields[1].SetValue(30u);
            string path = TestFiles.Named(name + ".item_collection");
            using (BinaryWriter bw = new BinaryWriter(new FileStream(path, FileMode.Create, FileAccess.ReadWrite)))
                meta.Write(bw);
            return path;
        }

        static HaloObjects.MetaNode[] Entry(Meta meta, int index)
        {
            HaloObjects.Reflexive block = (HaloObjects.Reflexive)meta.Fields[0];
            // ChangeIndex moves the block's current entry, so each call to Entry changes what
            // later GetValue calls on that block return.
            block.ChangeIndex(index);
            return (HaloObjects.MetaNode[])block.GetValue();
        }

        [Fact]
        public void MainWindowOpensWithFileMenuAndNoTabs()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Single fails unless the menu strip holds exactly one top-level item.
                ToolStripMenuItem file = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().Single();
                Assert.Equal("&File", file.Text);
                Assert.Equal(new[] { "&Open...", "&Save" }, file.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // A new window starts with no tabs, and the tab control fills the window.
                Assert.Equal(0, form.Tabs.TabCount);
                Assert.Equal(DockStyle.Fill, form.Tabs.Dock);
            }
        }

        [Fact]
        public void ItemCollectionEditsAreSavedAndReadBack()
        {
            string path = ItemCollectionRecord("edit");
            using (MainForm form = Open(path))
            {
                Control panel = Panel(form);
                HaloControls.Reflexive block = All<HaloControls.Reflexive>(panel).Single();
                // The spawn-time field is the only Value control directly on the panel. Entry
                // fields sit inside the block control and are not direct children.
                Control spawnTime = panel.Controls.OfType<HaloControls.Value>().Single().Controls[0];
                Assert.Equal("30", spawnTime.Text);
                spawnTime.Text = "45";
                // Choosing entry 1 in the block's first combo box loads that entry into the
                // inputs, as the pistol item shows.
                All<ComboBox>(block).First().SelectedIndex = 1;
                Assert.Equal("weapons\\pistol", Input(block, 1).Text);
                Input(block, 0).Text = "9.5";
                Input(block, 1).Text = "weapons\\sword";
                // Saving happens while entry 1 is still selected, so the values typed into the
                // current entry must reach the layout without moving to another entry.
                form.SaveFile(path);
            }
            using (MainForm form = Open(path))
            {
                Meta meta = Layout(form);
                Assert.Equal(45u, meta.Fields[1].GetValue());
                Assert.Equal(2, ((HaloObjects.Reflexive)meta.Fields[0]).GetChunkCount());
                Assert.Equal(1f, Entry(meta, 0)[0].GetValue());
                Assert.Equal("weapons\\rifle", Entry(meta, 0)[1].GetValue());
                Assert.Equal(9.5f, Entry(meta, 1)[0].GetValue());
                Assert.Equal("weapons\\sword", Entry(meta, 1)[1].GetValue());
                // The name field of entry 1 was not touched and keeps "weapons1".
                Assert.Equal("weapons1", Entry(meta, 1)[2].GetValue());
            }
        }

        [Fact]
        public void BlockControlAddsInsertsAndDeletesEntries()
        {
            string path = ItemCollectionRecord("entries");
            using (MainForm form = Open(path))
            {
                HaloControls.Reflexive block = All<HaloControls.Reflexive>(Panel(form)).Single();
                // Starting from entries [1, 2], the steps are: Insert with entry 1 selected, type
                // 7, Add, then Delete entry 0. The asserted result [7, 2, 0] traces as [1, 7, 2],
                // then [1, 7, 2, 0], then [7, 2, 0].
                All<ComboBox>(block).First().SelectedIndex = 1;
                Click(block, "Insert");
                Input(block, 0).Text = "7";
                Click(block, "Add");
                All<ComboBox>(block).First().SelectedIndex = 0;
                Click(block, "Delete");
                // After entry 0 is deleted, the inputs show the new entry 0, which is the one set
                // to 7.
                Assert.Equal("7", Input(block, 0).Text);
                form.SaveFile(path);
            }
            using (MainForm form = Open(path))
            {
                Meta meta = Layout(form);
                Assert.Equal(3, ((HaloObjects.Reflexive)meta.Fields[0]).GetChunkCount());
                Assert.Equal(7f, Entry(meta, 0)[0].GetValue());
                Assert.Equal(2f, Entry(meta, 1)[0].GetValue());
                Assert.Equal("weapons\\pistol", Entry(meta, 1)[1].GetValue());
                // An entry made by Add starts with 0 in its number field.
                Assert.Equal(0f, Entry(meta, 2)[0].GetValue());
                // Delete All must leave the block empty through a save and reopen.
                Click(All<HaloControls.Reflexive>(Panel(form)).Single(), "Delete All");
                form.SaveFile(path);
            }
            using (MainForm form = Open(path))
                Assert.Equal(0, ((HaloObjects.Reflexive)Layout(form).Fields[0]).GetChunkCount());
        }

        [Fact]
        public void FirstOfTwoTabsKeepsItsOwnNames()
        {
            string first = ItemCollectionRecord("first");
            // The second file uses the "vehicles" folder, so its names "vehicles0" and "vehicles1"
            // differ from the first file's.
            string second = ItemCollectionRecord("second", "vehicles");
            using (MainForm form = Open(first))
            {
                // Opening a second file in the same window adds a second tab; the test then goes
                // back to the first tab.
                ClosingMessageBoxes(delegate { form.OpenFile(second); });
                form.Tabs.SelectedIndex = 0;
                HaloControls.Reflexive block = All<HaloControls.Reflexive>(Panel(form)).Single();
                All<ComboBox>(block).First().SelectedIndex = 1;
                // Entry 1 on the first tab must still read "weapons1" after the other file was
                // opened. Saving that tab must keep both of its own names.
                Assert.Equal("weapons1", Input(block, 2).Text);
                form.SaveFile(first);
            }
            using (MainForm form = Open(first))
            {
                Assert.Equal("weapons0", Entry(Layout(form), 0)[2].GetValue());
                Assert.Equal("weapons1", Entry(Layout(form), 1)[2].GetValue());
            }
        }

        [Fact]
        public void NewFamilyTopFieldsAreEditedAndBlocksKept()
        {
            TestFiles.ResetGlobals();
            Meta meta = new Plugin("weapon", null).Layout;
            Globals.Plugin = meta;
            foreach (HaloObjects.MetaNode field in meta.Fields.OfType<HaloPlugins.StringId>())
                field.SetValue("name");
            // One entry is added to the First Person block with only its first field set. Its
            // second field is expected to read back as "Null Reference".
            HaloPlugins.TagBlock firstPerson = (HaloPlugins.TagBlock)meta.Fields.First(f => f.GetName() == "First Person");
            firstPerson.AddBlock();
            firstPerson[0][0].Value = "objects\\arms";
            string path = TestFiles.Named("rifle.weapon");
            using (BinaryWriter bw = new BinaryWriter(new FileStream(path, FileMode.Create, FileAccess.ReadWrite)))
                meta.Write(bw);

            // Field positions are looked up by name in the written layout and then used as
            // FieldRow indices.
            int turnOn = Array.FindIndex(meta.Fields, f => f.GetName() == "Turn On Time Sec");
            int readyEffect = Array.FindIndex(meta.Fields, f => f.GetName() == "Ready_Effect");
            using (MainForm form = Open(path))
            {
                Control panel = Panel(form);
                // The counts use exact type matches, so subclasses of these field types are left
                // out. Each count must equal the number of matching editor controls directly on
                // the panel.
                Assert.Equal(meta.Fields.Count(f => f.GetType() == typeof(HaloPlugins.Value)), panel.Controls.OfType<HaloControls.Value>().Count());
                Assert.Equal(meta.Fields.Count(f => f.GetType() == typeof(HaloPlugins.Enum)), panel.Controls.OfType<HaloControls.Enum>().Count());
                Assert.Equal(meta.Fields.Count(f => f.GetType() == typeof(HaloPlugins.TagReference)), panel.Controls.OfType<HaloControls.TagReference>().Count());
                // Every direct child of the panel is a FieldRow, including the Value, Enum and
                // TagReference editors counted above.
                Assert.Equal(panel.Controls.Count, panel.Controls.OfType<FieldRow>().Count());
                Input(panel, turnOn).Text = "3.75";
                Input(panel, readyEffect).Text = "effects\\ready";
                form.SaveFile(path);
            }
            using (MainForm form = Open(path))
            {
                Meta read = Layout(form);
                Assert.Equal(3.75f, read.Fields[turnOn].GetValue());
                Assert.Equal("effects\\ready", read.Fields[readyEffect].GetValue());
                HaloPlugins.TagBlock block = (HaloPlugins.TagBlock)read.Fields.First(f => f.GetName() == "First Person");
                // The First Person block is not edited through the form, yet its single entry must
                // survive the save.
                Assert.Equal(1, block.BlockCount);
                Assert.Equal("objects\\arms", block[0][0].Value);
                Assert.Equal("Null Reference", block[0][1].Value);
            }
        }

        [Fact]
        public void KindWithNoLayoutOpensNothing()
        {
            // A kind with no layout gives a null Layout.
            Assert.Null(new Plugin("txt", null).Layout);
            string path = TestFiles.Named("x.sound");
            // Opening a 0x300-byte file with the .sound extension must raise exactly one message
            // box mentioning "sound" and add no tab.
            File.WriteAllBytes(path, new byte[0x300]);
            using (MainForm form = new MainForm())
            {
                form.Show();
                List<string> messages = ClosingMessageBoxes(delegate { form.OpenFile(path); });
                Assert.Contains("sound", messages.Single());
                Assert.Equal(0, form.Tabs.TabCount);
            }
        }

        [Fact]
        public void EditorControlsGiveBackWhatTheirFieldsTake()
        {
            // Value 0x0105 has bit 0 set and bit 1 clear, so the two named boxes start checked and
            // unchecked. Bit 8 has no name and gets no box.
            HaloControls.Bitmask flags = new HaloControls.Bitmask("Flags", new[] { "A", "B" }, 0x0105, 16, 0);
            Assert.Equal(new[] { true, false }, All<CheckBox>(flags).Select(b => b.Checked));
            // Checking B sets bit 1: 0x0105 | 0x0002 = 0x0107. Save therefore keeps bits that have
            // no box.
            All<CheckBox>(flags).Last().Checked = true;
            HaloObjects.Bitmask bitmask = new HaloObjects.Bitmask("Flags", new[] { "A", "B" }, 16);
            bitmask.SetValue(flags.Save());
            Assert.Equal(0x0107, bitmask.GetValue());
            // An 8-bit mask saves as a byte.
            Assert.IsType<byte>(new HaloControls.Bitmask("Flags", new[] { "A" }, 0x80, 8, 0).Save());

            // Value 1 selects the second name, "Y".
            HaloControls.Enum chosen = new HaloControls.Enum("Type", new[] { "X", "Y", "Z" }, 1, 16, 0);
            Assert.Equal("Y", All<ComboBox>(chosen).Single().Text);
            All<ComboBox>(chosen).Single().SelectedIndex = 2;
            Assert.Equal(2, chosen.Save());
            // Value 9 has no name in the list, yet Save still returns 9. Compiling the 16-bit
            // field little-endian gives the bytes 9, 0.
            HaloControls.Enum unnamed = new HaloControls.Enum("Type", new[] { "X" }, 9, 16, 0);
            HaloPlugins.Enum field = new HaloPlugins.Enum("Type", new[] { "X" }, 16);
            field.SetValue(unnamed.Save());
            MemoryStream stream = new MemoryStream();
            field.Compile(new IO.EndianWriter(IO.Endianness.LittleEndian, stream), 0);
            Assert.Equal(new byte[] { 9, 0 }, stream.ToArray());

            // The text box takes the field's 32-character limit. String32 reads the saved text
            // back as "abc", without the trailing zero characters.
            HaloControls.String text = new HaloControls.String("Name", "abc\0\0", 32, 0);
            Assert.Equal(32, All<TextBox>(text).Single().MaxLength);
            String32 name = new String32("Name");
            name.SetValue(text.Save());
            Assert.Equal("abc", name.GetValue());
        }
    }
}
