using System;
using System.IO;
using System.Windows.Forms;

namespace HaloObjects
{
    public class StringID : MetaNode, System.ICloneable
    {
        private short Index = 0;
        private byte Length = 0;
        private string Name = "StringId";

        public StringID(string Name)
        {
            this.Name = Name;
        }

        public void Read(BinaryReader br)
        {
            Index = br.ReadInt16();
            // Of the two bytes after the index, only the second is kept as Length; Write puts a
            // zero back in the first.
            Length = br.ReadBytes(2)[1];
        }

        public void Read(BinaryReader br, int Magic)
        {
            Index = br.ReadInt16();
            Length = br.ReadBytes(2)[1];
        }

        public void Write(BinaryWriter bw)
        {
            bw.Write(Index);
            bw.Write(new byte[] {0x00, Length});
        }

        public object GetValue()
        {
            if ((Global.Globals.Plugin == null) || (Global.Globals.Plugin.TagStringIds.Count == 0))
            {
                // With no plugin loaded or an empty list, the text is empty and no lookup is made.
                return "";
            }
            else
            {
                return Global.Globals.Plugin.TagStringIds[Index];
            }
        }

        public void SetValue(object Value)
        {
            // One fixed text clears both fields to zero instead of being looked up or added.
            if ((string)Value == "Fuck")
            {
                Index = 0;
                Length = 0;
            }
            else
            {
                Index = (short) Global.Globals.Plugin.TagStringIds.IndexOf((string) Value);
                if (Index == -1)
                {
                    Global.Globals.Plugin.TagStringIds.Add((string)Value);
                    Index = (short)Global.Globals.Plugin.TagStringIds.IndexOf((string)Value);
                }
                Length = (byte)Global.Globals.Plugin.TagStringIds[Index].Length;
            }
        }

        public int GetSize()
        {
            return 4;
        }

        public void Compile(BinaryWriter bw, int Magic)
        {
            // Text missing from Global.Globals.Strings yields -1, which is written as the index
            // and followed by two zero bytes.
            short Index = (short)Global.Globals.Strings.IndexOf(Global.Globals.Plugin.TagStringIds[this.Index]);
            bw.Write(Index);
            if (Index == -1)
                bw.Write((short)0);
            else
                bw.Write(new byte[] { 0x00, (byte)Global.Globals.Strings[Index].Length });
        }

        public void Decompile(BinaryWriter bw, int Magic)
        {
            if (Index == -1)
                bw.Write(0);
            else
            {
                Global.Globals.TagStringIds.Add(Global.Globals.Strings[Index]);
                bw.Write((short)(Global.Globals.TagStringIds.Count - 1));
                bw.Write(new byte[] { 0x00, Length });
            }
        }

        public string GetName()
        {
            return Name;
        }

        public object Clone()
        {
            StringID ReturnValue = new StringID(Name);
            ReturnValue.Index = Index;
            ReturnValue.Length = Length;
            return ReturnValue;
        }
    }
}
