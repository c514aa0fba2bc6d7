/*
 * Reads a block reference, the chunk count and a raw address, and shifts that address by Magic
 * into Translation.
 */
using System.IO;

namespace HaloObjects
{
    public class XReflexive
    {
        public int Offset;
        public int PureOffset;
        public int ChunkCount;
        public int ChunkSize;
        public int RawTranslation;
        public int Translation;

        public void Read(BinaryReader br, int Magic)
        {
            Offset = (int)br.BaseStream.Position;
            ChunkCount = br.ReadInt32();
            RawTranslation = br.ReadInt32();
            // For example, RawTranslation 0x1400 with Magic 0x400 gives 0x1000.
            Translation = RawTranslation - Magic;
        }
    }
}
