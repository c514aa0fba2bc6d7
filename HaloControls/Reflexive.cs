/*
 * Keeps one nested Plugin for the entry the field points at. Every switch of entry goes in the
 * same order: StoreEntry copies the shown values into that entry, the field's index moves, and
 * ShowEntry builds a fresh Plugin from the field's value. ShowEntries refills the chooser from the
 * chunk count and then calls ShowEntry, so each button handler changes the field's chunks and ends
 * there. The control's height follows the header plus the nested rows.
 */
using System.Windows.Forms;
using HaloObjects;

namespace HaloControls
{
    /// <summary>
    /// The entry editor of a block: the entry count, a choice of entry, Add, Insert, Delete and
    /// Delete All, and below them the chosen entry's fields, shown by a nested Plugin. When the
    /// entry changes and on Save, the nested values go back into the entry and the field stores
    /// it.
    /// </summary>
    public class Reflexive : UserControl
    {
        public int Index;
        private HaloObjects.Reflexive Field;
        /// <summary>
        /// Read from the field on each use, so it reflects adds and deletes at once.
        /// </summary>
        private int Count { get { return Field.GetChunkCount(); } }
        private Plugin Entry;
        private Label CountLabel = new Label();
        private ComboBox Chooser = new ComboBox();
        private Panel EntryPanel = new Panel();
        private FlowLayoutPanel Header = new FlowLayoutPanel();

        public Reflexive(string Name, HaloObjects.Reflexive Field, int Index)
        {
            this.Index = Index;
            this.Field = Field;
            Label Caption = new Label();
            Caption.Text = Name;
            Caption.Width = 200;
            CountLabel.AutoSize = true;
            Chooser.DropDownStyle = ComboBoxStyle.DropDownList;
            Chooser.SelectedIndexChanged += new System.EventHandler(Chooser_SelectedIndexChanged);
            Header.Controls.AddRange(new Control[] { Caption, Chooser, CountLabel,
                NewButton("Add", new System.EventHandler(Add_Click)), NewButton("Insert", new System.EventHandler(Insert_Click)),
                NewButton("Delete", new System.EventHandler(Delete_Click)), NewButton("Delete All", new System.EventHandler(DeleteAll_Click)) });
            Header.Height = 30;
            Header.Dock = DockStyle.Top;
            EntryPanel.Dock = DockStyle.Fill;
            Controls.Add(EntryPanel);
            Controls.Add(Header);
            // The field is pointed at the first entry before ShowEntry reads its value.
            Field.ChangeIndex(0);
            ShowEntries(0);
        }

        private Button NewButton(string Text, System.EventHandler Click)
        {
            Button b = new Button();
            b.Text = Text;
            b.AutoSize = true;
            b.Click += Click;
            return b;
        }

        /// <summary>
        /// Fills the chooser with the entries and shows the one at Selected.
        /// </summary>
        private void ShowEntries(int Selected)
        {
            CountLabel.Text = "Entries: " + Count;
            // The handler is off while refilling, so clearing and selecting neither store nor move
            // entries; ShowEntry below shows the selection once.
            Chooser.SelectedIndexChanged -= new System.EventHandler(Chooser_SelectedIndexChanged);
            Chooser.Items.Clear();
            for (int i = 0; i < Count; i++)
                Chooser.Items.Add(i);
            // With no entries nothing is selected, and ShowEntry leaves the panel empty.
            if (Count > 0)
                Chooser.SelectedIndex = Selected;
            Chooser.SelectedIndexChanged += new System.EventHandler(Chooser_SelectedIndexChanged);
            ShowEntry();
        }

        private void ShowEntry()
        {
            EntryPanel.Controls.Clear();
            Entry = null;
            if (Count > 0)
            {
                Entry = new Plugin(null, null);
                Entry.Layout = new Meta((MetaNode[])Field.GetValue(), "", "", 0);
                Entry.Load(ref EntryPanel, null);
            }
            // The header plus the nested rows, e.g. 30 + three rows of 24 gives 102.
            int height = Header.Height;
            foreach (Control c in EntryPanel.Controls)
                height += c.Height;
            Height = height;
        }

        /// <summary>
        /// Puts the nested controls' values into the chosen entry and stores it in the field.
        /// </summary>
        private void StoreEntry()
        {
            if (Entry == null)
                return;
            foreach (Control c in EntryPanel.Controls)
            {
                // Only controls whose GetIndex is not -1 are written back into the layout's
                // fields.
                int i = Entry.GetIndex(c);
                if (i != -1)
                    Entry.Layout.Fields[i].SetValue(Entry.GetSave(c));
            }
            Field.SetValue(Entry.Layout.Fields);
        }

        private void Chooser_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Runs while the field still points at the entry being left, before ChangeIndex moves
            // it.
            StoreEntry();
            Field.ChangeIndex(Chooser.SelectedIndex);
            ShowEntry();
        }

        private void Add_Click(object sender, System.EventArgs e)
        {
            StoreEntry();
            Field.AddChunk();
            // The new chunk is last, so with 2 entries it becomes index 2 once Count is 3.
            Field.ChangeIndex(Count - 1);
            ShowEntries(Count - 1);
        }

        private void Insert_Click(object sender, System.EventArgs e)
        {
            StoreEntry();
            // Inserts at the chosen entry, or at 0 in an empty block.
            int At = Count > 0 ? Chooser.SelectedIndex : 0;
            Field.InsertChunk(At);
            ShowEntries(At);
        }

        private void Delete_Click(object sender, System.EventArgs e)
        {
            if (Count == 0)
                return;
            int At = Chooser.SelectedIndex;
            Field.DeleteChunk();
            // Deleting the last entry steps back: with 3 entries and At 2, Count becomes 2 after
            // the delete, so At becomes 1; deleting the only entry leaves At at 0.
            if (At == Count && At > 0)
                At--;
            Field.ChangeIndex(At);
            ShowEntries(At);
        }

        private void DeleteAll_Click(object sender, System.EventArgs e)
        {
            Field.DeleteAll();
            ShowEntries(0);
        }

        public object Save()
        {
            // Returns the field itself, after the shown entry's values are stored into it.
            StoreEntry();
            return Field;
        }
    }
}
