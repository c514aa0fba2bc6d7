using System.Windows.Forms;

namespace HaloControls
{
    /// <summary>
    /// The reference path in a text box; "Null Reference" for none.
    /// </summary>
    public class TagReference : FieldRow
    {
        public TagReference(string Name, string Value, int Index) : base(Name, Index, new TextBox())
        {
            Input.Text = Value;
        }

        public object Save()
        {
            return Input.Text;
        }
    }
}
