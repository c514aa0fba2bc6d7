using System;
using System.IO;

namespace HaloObjects
{
    public class Unicode64 : MetaNode, System.ICloneable
    {
        private string Value = "";
        private string Name = "Unicode64";

        public Unicode64(string Name)
        {
            this.Name = Name;
        }

        public void Read(BinaryReader br)
        {
            Value = "";
            for (int i = 0; i < 32; i++)
            {
                Value += Convert.ToChar(br.ReadByte());
                // The second byte of each pair is skipped, not read; Convert.ToChar turns the kept
                // byte into a character from 0 to 255.
                br.BaseStream.Position += 1;
            }
        }

        public void Read(BinaryReader br, int Magic)
        {
            Value = "";
            for (int i = 0; i < 32; i++)
            {
                Value += Convert.ToChar(br.ReadByte());
                br.BaseStream.Position += 1;
            }
        }

        public void Write(BinaryWriter bw)
        {
            for (int i = 0; i < 32; i++)
            {
                // Past the end of a shorter string the index throws and a zero byte is written
                // instead; the cast keeps only the low byte of each character, and the second byte
                // of each pair is skipped without being written.
                try { bw.Write((byte)Value[i]); }
                catch { bw.Write((byte)0x00); }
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
            return 64;
        }

        public void Compile(BinaryWriter bw, int Magic)
        {
            for (int i = 0; i < 32; i++)
            {
                try { bw.Write((byte)Value[i]); }
                catch { bw.Write((byte)0x00); }
                bw.BaseStream.Position += 1;
            }
        }

        public void Decompile(BinaryWriter bw, int Magic)
        {
            for (int i = 0; i < 32; i++)
            {
                try { bw.Write((byte)Value[i]); }
                catch { bw.Write((byte)0x00); }
                bw.BaseStream.Position += 1;
            }
        }

        public string GetName()
        {
            return Name;
        }

        public object Clone()
        {
            Unicode64 ReturnValue = new Unicode64(Name);
            ReturnValue.Value = Value;
            return ReturnValue;
        }
    }
}
