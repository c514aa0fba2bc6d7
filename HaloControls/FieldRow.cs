using System.Drawing;
using System.Windows.Forms;

namespace HaloControls
{
    /// <summary>
    /// One row of the editor: the field's name beside its input. Index is the field's position in
    /// the layout, by which Plugin.Write finds the field again.
    /// </summary>
    public class FieldRow : UserControl
    {
        public int Index;
        protected Control Input;

        public FieldRow(string Name, int Index, Control Input)
        {
            this.Index = Index;
            this.Input = Input;
            Label Caption = new Label();
            Caption.Text = Name;
            Caption.Width = 200;
            Caption.TextAlign = ContentAlignment.MiddleLeft;
            Caption.Dock = DockStyle.Left;
            Input.Dock = DockStyle.Fill;
            // The Fill input goes first, so the caption docks before it and the input takes the
            // rest of the row.
            Controls.Add(Input);
            Controls.Add(Caption);
            Height = 24;
        }
    }
}
