using System;
using System.IO;

namespace HaloObjects
{
    /// <summary>
    /// One fixed-length field; GetSize must equal the bytes Read consumes and Write emits.
    /// </summary>
    public interface MetaNode : ICloneable
    {

        void Read(BinaryReader br);

        void Read(BinaryReader br, int Magic);

        void Write(BinaryWriter bw);

        object GetValue();

        void SetValue(object Value);

        int GetSize();

        void Compile(BinaryWriter bw, int Magic);

        void Decompile(BinaryWriter bw, int Magic);

        string GetName();
    }
}
