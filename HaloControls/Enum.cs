using System.Windows.Forms;

namespace HaloControls
{
    /// <summary>
    /// A drop-down of the options with the value's option chosen. A value that has no option is
    /// kept unless one is chosen.
    /// </summary>
    public class Enum : FieldRow
    {
        private int value;

        public Enum(string Name, string[] Options, object Value, int BitCount, int Index) : base(Name, Index, new ComboBox())
        {
            ComboBox Box = (ComboBox)Input;
            Box.DropDownStyle = ComboBoxStyle.DropDownList;
            Box.Items.AddRange(Options);
            value = (int)Value;
            if (value >= 0 && value < Options.Length)
                Box.SelectedIndex = value;
        }

        public object Save()
        {
            int Selected = ((ComboBox)Input).SelectedIndex;
            return Selected == -1 ? value : Selected;
        }
    }
}
