using System.Windows.Forms;

namespace HaloControls
{
    /// <summary>
    /// Text of at most Length characters. The zeros that pad a read text are not shown.
    /// </summary>
    public class String : FieldRow
    {
        public String(string Name, object Value, int Length, int Index) : base(Name, Index, new TextBox())
        {
            ((TextBox)Input).MaxLength = Length;
            Input.Text = ((string)Value).TrimEnd('\0');
        }

        public object Save()
        {
            return Input.Text;
        }
    }
}
