using System;
using System.Windows.Forms;
using System.IO;

namespace HaloObjects
{
    public class Bitmask : MetaNode, System.ICloneable
    {
        /// <summary>
        /// A 16-bit read is sign-extended, so 0x8000 is kept as -32768; the short cast in Write
        /// restores the same two bytes.
        /// </summary>
        private int Value = 0;
        private int BitCount = 8;
        private string[] Options = new string[] {};
        private string Name = "Bitmask";

        public Bitmask(string Name, string[] Options, int BitCount)
        {
            this.Name = Name;
            this.Options = Options;
            this.BitCount = BitCount;
        }

        public void Read(BinaryReader br)
        {
            // Any BitCount other than 8, 16 or 32 reads nothing and leaves Value unchanged, while
            // GetSize still returns BitCount / 8.
            if (BitCount == 8)
                Value = br.ReadByte();
            else if (BitCount == 16)
                Value = br.ReadInt16();
            else if (BitCount == 32)
                Value = br.ReadInt32();
        }

        public void Read(BinaryReader br, int Magic)
        {
            if (BitCount == 8)
                Value = br.ReadByte();
            else if (BitCount == 16)
                Value = br.ReadInt16();
            else if (BitCount == 32)
                Value = br.ReadInt32();
        }

        public void Write(BinaryWriter bw)
        {
            if (BitCount == 8)
                bw.Write((byte)Value);
            else if (BitCount == 16)
                bw.Write((short)Value);
            else if (BitCount == 32)
                bw.Write(Value);
        }

        public object GetValue()
        {
            return Value;
        }

        /// <summary>
        /// Takes a byte, short or int, such as the int that GetValue returns; a value out of the
        /// range of BitCount throws.
        /// </summary>
        public void SetValue(object Value)
        {
            if (BitCount == 8)
                this.Value = Convert.ToByte(Value);
            else if (BitCount == 16)
                this.Value = Convert.ToInt16(Value);
            else if (BitCount == 32)
                this.Value = (int)Value;
        }

        public int GetSize()
        {
            // For example, 8 bits give 1 byte, 16 give 2 and 32 give 4.
            return BitCount / 8;
        }

        public void Compile(BinaryWriter bw, int Magic)
        {
            if (BitCount == 8)
                bw.Write((byte)Value);
            else if (BitCount == 16)
                bw.Write((short)Value);
            else if (BitCount == 32)
                bw.Write(Value);
        }

        public void Decompile(BinaryWriter bw, int Magic)
        {
            if (BitCount == 8)
                bw.Write((byte)Value);
            else if (BitCount == 16)
                bw.Write((short)Value);
            else if (BitCount == 32)
                bw.Write(Value);
        }

        public string GetName()
        {
            return Name;
        }

        public string[] GetOptions()
        {
            return Options;
        }

        public int GetBitCount()
        {
            return BitCount;
        }

        public object Clone()
        {
            // The copy is handed the same Options array; only Value is set apart.
            Bitmask ReturnValue = new Bitmask(Name, Options, BitCount);
            ReturnValue.Value = Value;
            return ReturnValue;
        }
    }
}
