/*
 * Carries an unnamed block of Size raw bytes, read and written back unchanged whatever the Magic.
 * It has no value or name, and asking for either throws NotSupportedException.
 */
using System;
using System.IO;
namespace HaloObjects
{
    public class Unused : MetaNode
    {
        int Size;
        byte[] Data;
        public Unused(int Size)
        {
            this.Size = Size;
            Data = new byte[Size];
        }
        public void Read(BinaryReader br)
        {
            // This replaces the buffer. Near the end of the stream, ReadBytes can return fewer
            // than Size bytes, and Write then emits only those.
            Data = br.ReadBytes(Size);
        }

        public void Read(BinaryReader br, int Magic)
        {
            Data = br.ReadBytes(Size);
        }

        public void Write(BinaryWriter bw)
        {
            bw.Write(Data);
        }

        public object GetValue()
        {
            throw new NotSupportedException();
        }

        public void SetValue(object Value)
        {
            throw new NotSupportedException();
        }

        public int GetSize()
        {
            return Size;
        }

        public void Compile(BinaryWriter bw, int Magic)
        {
            bw.Write(Data);
        }

        public void Decompile(BinaryWriter bw, int Magic)
        {
            bw.Write(Data);
        }

        public string GetName()
        {
            throw new NotSupportedException();
        }

        public object Clone()
        {
            Unused u = new Unused(Size);
            // Copies into the clone's own array, so the two nodes don't share a buffer.
            Array.Copy(Data, u.Data, Size);
            return u;
        }
    }
}
