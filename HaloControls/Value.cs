using System;
using System.Windows.Forms;

namespace HaloControls
{
    /// <summary>
    /// A number in a text box. Save gives the text back as the type of the value it was handed.
    /// </summary>
    public class Value : FieldRow
    {
        private Type Type;

        public Value(string Name, object Value, int Index) : base(Name, Index, new TextBox())
        {
            Type = Value.GetType();
            Input.Text = Value.ToString();
        }

        public object Save()
        {
            return Convert.ChangeType(Input.Text, Type);
        }
    }
}
