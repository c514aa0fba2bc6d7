using System.IO;

namespace HaloObjects
{
    public class String32 : MetaNode
    {
        private string Value = "";
        private string Name = "String32";

        public String32(string Name)
        {
            this.Name = Name;
        }
        public void Read(BinaryReader br)
        {
            // The characters read, including any trailing null padding, stay in Value, so a field
            // read from a stream reports Length 32.
            Value = new string(br.ReadChars(32));
        }

        public void Read(BinaryReader br, int Magic)
        {
            Value = new string(br.ReadChars(32));
        }

        public void Write(BinaryWriter bw)
        {
            bw.Write(Value.ToCharArray());
            // Padding is counted in characters, so "abc" writes 3 chars then 29 zero bytes. A
            // Value over 32 characters gives a negative array size and throws.
            bw.Write(new byte[32 - Value.Length]);
        }

        public object GetValue()
        {
            return this.Value;
        }

        public void SetValue(object Value)
        {
            this.Value = (string)Value;
        }

        public int GetSize()
        {
            return 32;
        }

        public void Compile(BinaryWriter bw, int Magic)
        {
            bw.Write(Value.ToCharArray());
            bw.Write(new byte[32 - Value.Length]);
        }

        public void Decompile(BinaryWriter bw, int Magic)
        {
            bw.Write(Value.ToCharArray());
            bw.Write(new byte[32 - Value.Length]);
        }

        public string GetName()
        {
            return Name;
        }

        public object Clone()
        {
            String32 s = new String32(Name);
            s.Value = Value;
            return s;
        }
    }
}
