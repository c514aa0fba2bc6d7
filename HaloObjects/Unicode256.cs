using System;
using System.IO;

namespace HaloObjects
{
    public class Unicode256 : MetaNode
    {
        private string Value = "";
        private string Name = "Unicode256";
        public Unicode256(string Name)
        {
            this.Name = Name;
        }


        public void Read(BinaryReader br)
        {
            Value = "";
            // Each pass takes one byte as a char and skips the next, so 256 bytes yield 128 chars,
            // and zero bytes become '\0' chars kept in Value.
            for (int c = 0; c < 128; c++)
            {
                Value += Convert.ToChar(br.ReadByte());
                br.BaseStream.Position += 1;
            }
        }

        public void Read(BinaryReader br, int Magic)
        {
            Value = "";
            for (int c = 0; c < 128; c++)
            {
                Value += Convert.ToChar(br.ReadByte());
                br.BaseStream.Position += 1;
            }
        }

        public void Write(BinaryWriter bw)
        {
            for (int c = 0; c < 128; c++)
            {
                try
                {
                    // Indexing past the end of Value throws, and the catch writes 0 instead, so
                    // "Hi" gives 'H', 'i', then 126 zeros. Chars above 255 lose their high bits in
                    // the cast.
                    bw.Write((byte)Value[c]);
                }
                catch
                {
                    bw.Write((byte)0);
                }
                // The second byte of each slot is stepped over, not written, so it keeps whatever
                // the stream already holds there.
                bw.BaseStream.Position += 1;
            }
        }

        public object GetValue()
        {
            return Value;
        }

        public void SetValue(object Value)
        {
            this.Value = (string)Value;
        }

        public int GetSize()
        {
            return 256;
        }

        public void Compile(BinaryWriter bw, int Magic)
        {
            for (int c = 0; c < 128; c++)
            {
                try
                {
                    bw.Write((byte)Value[c]);
                }
                catch
                {
                    bw.Write((byte)0);
                }
                bw.BaseStream.Position += 1;
            }
        }

        public void Decompile(BinaryWriter bw, int Magic)
        {
            for (int c = 0; c < 128; c++)
            {
                try
                {
                    bw.Write((byte)Value[c]);
                }
                catch
                {
                    bw.Write((byte)0);
                }
                bw.BaseStream.Position += 1;
            }
        }

        public string GetName()
        {
            return Name;
        }

        public object Clone()
        {
            Unicode256 u = new Unicode256(Name);
            u.Value = Value;
            return u;
        }
    }
}
