using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Global;
using HaloControls;

namespace Solsalin
{
    /// <summary>
    /// The main window: a File menu over the tabs. Each tab edits one record file; it holds the
    /// file's Plugin in Tag, its full path in ToolTipText and the editor panel.
    /// </summary>
    public class MainForm : Form
    {
        public XtraTabControl Tabs = new XtraTabControl();

        public MainForm()
        {
            Text = "Solsalin";
            Width = 800;
            Height = 600;
            MenuStrip Menu = new MenuStrip();
            ToolStripMenuItem FileMenu = new ToolStripMenuItem("&File");
            FileMenu.DropDownItems.Add("&Open...", null, new EventHandler(Open_Click));
            FileMenu.DropDownItems.Add("&Save", null, new EventHandler(Save_Click));
            Menu.Items.Add(FileMenu);
            Tabs.Dock = DockStyle.Fill;
            Tabs.SelectedIndexChanged += new EventHandler(Tabs_SelectedIndexChanged);
            Controls.Add(Tabs);
            Controls.Add(Menu);
            MainMenuStrip = Menu;
        }

        /// <summary>
        /// Opens NAME.KIND in a new tab; KIND, the extension, picks the layout.
        /// </summary>
        public void OpenFile(string FilePath)
        {
            string Kind = Path.GetExtension(FilePath).TrimStart('.');
            Plugin Plugin = new Plugin(Kind, Tabs);
            if (Plugin.Layout == null)
            {
                MessageBox.Show("The kind \"" + Kind + "\" has no layout.", Text);
                return;
            }
            TabPage Page = new TabPage(Path.GetFileName(FilePath));
            Page.Tag = Plugin;
            Page.ToolTipText = FilePath;
            Panel Panel = new Panel();
            Panel.Dock = DockStyle.Fill;
            Panel.AutoScroll = true;
            Page.Controls.Add(Panel);
            Tabs.TabPages.Add(Page);
            Tabs.SelectedTab = Page;
            using (BinaryReader br = new BinaryReader(new FileStream(FilePath, FileMode.Open, FileAccess.Read)))
                Plugin.Load(ref Panel, br);
            // Mono leaves docked controls out of the scroll range, so the panel is given their
            // height.
            int RowsHeight = 0;
            foreach (Control c in Panel.Controls)
                RowsHeight += c.Height;
            Panel.AutoScrollMinSize = new System.Drawing.Size(0, RowsHeight);
        }

        /// <summary>
        /// Writes the current tab's record to FilePath. Its Layout becomes Globals.Plugin first,
        /// because the controls' values go back through that root's name tables before
        /// Meta.Write sets it.
        /// </summary>
        public void SaveFile(string FilePath)
        {
            Plugin Plugin = (Plugin)Tabs.SelectedTab.Tag;
            Panel Panel = (Panel)Tabs.SelectedTab.Controls[0];
            Globals.Plugin = Plugin.Layout;
            Plugin.Write(FilePath, ref Panel);
        }

        private void Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dialog = new OpenFileDialog();
            if (Dialog.ShowDialog(this) == DialogResult.OK)
                OpenFile(Dialog.FileName);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Tabs.SelectedTab != null)
                SaveFile(Tabs.SelectedTab.ToolTipText);
        }

        /// <summary>
        /// The block controls look names up through Globals.Plugin when their entry changes, so it
        /// follows the tab shown.
        /// </summary>
        private void Tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tabs.SelectedTab != null)
                Globals.Plugin = ((Plugin)Tabs.SelectedTab.Tag).Layout;
        }
    }
}
