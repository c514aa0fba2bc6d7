using System.Windows.Forms;

namespace HaloControls
{
    /// <summary>
    /// One check box per option, bit i for option i. Save keeps the bits that have no option and
    /// boxes the value as byte, short or int for 8, 16 or 32 bits, as HaloObjects.Bitmask takes it.
    /// </summary>
    public class Bitmask : FieldRow
    {
        private int value;
        private int BitCount;

        public Bitmask(string Name, string[] Options, object Value, int BitCount, int Index) : base(Name, Index, new FlowLayoutPanel())
        {
            FlowLayoutPanel Boxes = (FlowLayoutPanel)Input;
            Boxes.WrapContents = false;
            Boxes.AutoScroll = true;
            Height = 48;
            value = (int)Value;
            this.BitCount = BitCount;
            for (int i = 0; i < Options.Length; i++)
            {
                CheckBox Box = new CheckBox();
                Box.Text = Options[i];
                Box.AutoSize = true;
                Box.Checked = (value & (1 << i)) != 0;
                Boxes.Controls.Add(Box);
            }
        }

        public object Save()
        {
            int Result = value;
            Control.ControlCollection Boxes = Input.Controls;
            for (int i = 0; i < Boxes.Count; i++)
            {
                if (((CheckBox)Boxes[i]).Checked) Result |= 1 << i;
                else Result &= ~(1 << i);
            }
            if (BitCount == 8) return (byte)Result;
            if (BitCount == 16) return (short)Result;
            return Result;
        }
    }
}
