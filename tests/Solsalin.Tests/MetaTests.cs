using System.IO;
using Global;
using HaloObjects;
using Xunit;

namespace Solsalin.Tests
{
    public class MetaTests
    {
        // Bitmask 2, StringID 4, Ident 4, String32 32, String256 256, Unicode64 64, Unicode256 256,
        // two Reflexives 8 each.
        const int RootSize = 634;

        static Meta Layout()
        {
            // The two blocks come last, so Entries starts at RootSize - 16 and Empty at RootSize -
            // 8. Entries has 12 bytes per entry, and its compiled data is expected on a 16-byte
            // boundary.
            return new Meta(new MetaNode[] {
                new Bitmask("Flags", new string[] { "A", "B" }, 16),
                new StringID("Name"),
                new Ident("Model"),
                new String32("Short"),
                new String256("Long"),
                new Unicode64("Title"),
                new Unicode256("Description"),
                new Reflexive("Entries", 12, 16, new MetaNode[] { new Bitmask("Mask", new string[0], 32), new Ident("Item"), new StringID("Variant") }),
                new Reflexive("Empty", 4, new MetaNode[] { new Bitmask("Byte", new string[0], 32) })
            }, "test", "test", RootSize);
        }

        static void SetEntry(Reflexive block, int index, int mask, string item, string variant)
        {
            // Selects the entry, edits its field array and stores it back. The block stays on that
            // entry afterwards.
            block.ChangeIndex(index);
            MetaNode[] entry = (MetaNode[])block.GetValue();
            entry[0].SetValue(mask);
            entry[1].SetValue(item);
            entry[2].SetValue(variant);
            block.SetValue(entry);
        }

        static string WriteRecord(string name)
        {
            TestFiles.ResetGlobals();
            Meta meta = Layout();
            Globals.Plugin = meta;
            // Flags is a 16-bit mask, so it is set with a short.
            meta.Fields[0].SetValue((short)3);
            meta.Fields[1].SetValue("elite");
            meta.Fields[2].SetValue("objects\\elite");
            meta.Fields[3].SetValue("short text");
            meta.Fields[4].SetValue("long text");
            meta.Fields[5].SetValue("title");
            meta.Fields[6].SetValue("description");
            Reflexive block = (Reflexive)meta.Fields[7];
            block.AddChunk();
            block.AddChunk();
            SetEntry(block, 0, 7, "weapons\\rifle", "red");
            SetEntry(block, 1, -1, "Null Reference", "blue");
            string path = TestFiles.Named(name);
            using (BinaryWriter bw = new BinaryWriter(new FileStream(path, FileMode.Create, FileAccess.ReadWrite)))
                meta.Write(bw);
            return path;
        }

        static Meta ReadRecord(string path)
        {
            Meta meta = Layout();
            using (BinaryReader br = new BinaryReader(File.OpenRead(path)))
                meta.Read(br);
            return meta;
        }

        [Fact]
        public void RecordFileWriteThenReadGivesValuesAndTables()
        {
            string path = WriteRecord("roundtrip.test");
            Meta meta = ReadRecord(path);

            // Reading a record makes the read Meta the current Globals.Plugin.
            Assert.Same(meta, Globals.Plugin);
            Assert.Equal(3, meta.Fields[0].GetValue());
            Assert.Equal("elite", meta.Fields[1].GetValue());
            Assert.Equal("objects\\elite", meta.Fields[2].GetValue());
            // Fixed-length strings read back padded with zero characters.
            Assert.Equal("short text", ((string)meta.Fields[3].GetValue()).TrimEnd('\0'));
            Assert.Equal("long text", ((string)meta.Fields[4].GetValue()).TrimEnd('\0'));
            Assert.Equal("title", ((string)meta.Fields[5].GetValue()).TrimEnd('\0'));
            Assert.Equal("description", ((string)meta.Fields[6].GetValue()).TrimEnd('\0'));
            Reflexive block = (Reflexive)meta.Fields[7];
            Assert.Equal(2, block.GetChunkCount());
            MetaNode[] first = (MetaNode[])block.GetValue();
            Assert.Equal(7, first[0].GetValue());
            Assert.Equal("weapons\\rifle", first[1].GetValue());
            Assert.Equal("red", first[2].GetValue());
            block.ChangeIndex(1);
            MetaNode[] second = (MetaNode[])block.GetValue();
            Assert.Equal("Null Reference", second[1].GetValue());
            Assert.Equal("blue", second[2].GetValue());
            // Tables list names in field order, root fields before entries. "Null Reference" is
            // not among the tag references.
            Assert.Equal(new[] { "objects\\elite", "weapons\\rifle" }, meta.TagReferences);
            Assert.Equal(new[] { "elite", "red", "blue" }, meta.TagStringIds);

            using (BinaryReader br = new BinaryReader(File.OpenRead(path)))
            {
                // The file starts with the counts of the two tables, 2 and 3, then the offset of
                // the tables at the end of the file.
                Assert.Equal(2, br.ReadInt32());
                Assert.Equal(3, br.ReadInt32());
                int tables = br.ReadInt32();
                // The expected table length counts each name plus one character: 14 + 14 + 6 + 4 +
                // 5 = 43 bytes.
                Assert.Equal(br.BaseStream.Length - "objects\\elite weapons\\rifle elite red blue ".Length, tables);
                br.BaseStream.Position = tables;
                Assert.Equal("objects\\elite", new string(br.ReadChars(13)));
            }
        }

        [Fact]
        public void CompileAlignsBlocksAddsMagicAndMapsNames()
        {
            Meta meta = ReadRecord(WriteRecord("compile.test"));
            // Compiling turns a tag name into the Ident at the same index in Idents, and a string
            // id into its index in Strings.
            Globals.Tags.AddRange(new[] { "objects\\elite", "weapons\\rifle" });
            Globals.Idents.AddRange(new[] { 0x11110001, 0x22220002 });
            Globals.Strings.AddRange(new[] { "", "blue", "red", "elite" });
            const int Magic = 0x40000000;

            MemoryStream map = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(map);
            // Ten leading bytes check that compiled offsets follow the stream position rather than
            // starting at zero.
            bw.Write(new byte[10]);
            meta.Compile(bw, Magic);

            BinaryReader br = new BinaryReader(map);
            map.Position = 10;
            Assert.Equal(3, br.ReadInt16());
            // A string id compiles to its length in the top byte and its Strings index below:
            // "elite" is 5 long at index 3, giving 0x05000003.
            Assert.Equal(0x05000003, br.ReadInt32());
            Assert.Equal(0x11110001, br.ReadInt32());
            // The Entries block header sits in the last 16 bytes of the root: count, then address.
            map.Position = 10 + RootSize - 16;
            Assert.Equal(2, br.ReadInt32());
            int address = br.ReadInt32();
            int offset = address - Magic;
            // The root ends at 10 + 634 = 644, and the entry data starts at 656, the next multiple
            // of 16, which is 644 + 12.
            Assert.Equal(10 + RootSize + 12, offset);
            // The Empty block has no entries and compiles to a zero count and a zero address.
            Assert.Equal(0, br.ReadInt32());
            Assert.Equal(0, br.ReadInt32());

            map.Position = offset;
            Assert.Equal(7, br.ReadInt32());
            Assert.Equal(0x22220002, br.ReadInt32());
            Assert.Equal(0x03000002, br.ReadInt32());
            // "red" compiles to 0x03000002 (length 3, index 2) and "blue" to 0x04000001. The "Null
            // Reference" item becomes -1.
            Assert.Equal(-1, br.ReadInt32());
            Assert.Equal(-1, br.ReadInt32());
            Assert.Equal(0x04000001, br.ReadInt32());

            // A deleted entry is left out of the compiled block.
            ((Reflexive)meta.Fields[7]).DeleteChunk();
            // The new stream has no leading bytes, so the block header is read at RootSize - 16.
            map = new MemoryStream();
            meta.Compile(new BinaryWriter(map), Magic);
            map.Position = RootSize - 16;
            Assert.Equal(1, new BinaryReader(map).ReadInt32());
        }

        [Fact]
        public void DecompileWritesMapTagAsRecordWithGlobalTables()
        {
            TestFiles.ResetGlobals();
            Globals.Tags.AddRange(new[] { "objects\\elite", "weapons\\rifle" });
            Globals.Idents.AddRange(new[] { 0x11110001, 0x22220002 });
            // Strings are indexed from 0, so "red" is 1 and "elite" is 2.
            Globals.Strings.AddRange(new[] { "", "red", "elite" });
            const int Magic = 0x1000;
            const int TagOffset = 0x40;

            MemoryStream map = new MemoryStream();
            BinaryWriter mw = new BinaryWriter(map);
            mw.Write(new byte[TagOffset + RootSize]);
            map.Position = TagOffset;
            // The hand-built tag holds Flags 1 and a string id written as 2 then bytes 0, 5. That
            // makes the little-endian int 0x05000002 ("elite"). The model ident and "name" in the
            // 32-character field follow.
            mw.Write((short)1);
            mw.Write((short)2); mw.Write(new byte[] { 0, 5 });
            mw.Write(0x11110001);
            mw.Write("name".ToCharArray());
            // Entries gets one entry at stream offset 0x400, stored as 0x400 + Magic. Empty is
            // left as zeros.
            map.Position = TagOffset + RootSize - 16;
            mw.Write(1);
            mw.Write(0x400 + Magic);
            map.Position = 0x400;
            mw.Write(9);
            mw.Write(0x22220002);
            // The entry's string id reads as 0x03000001, which is "red" at index 1.
            mw.Write((short)1); mw.Write(new byte[] { 0, 3 });

            string record = TestFiles.Named("decompiled.test");
            using (BinaryWriter rw = new BinaryWriter(new FileStream(record, FileMode.Create, FileAccess.ReadWrite)))
                Layout().Decompile(new BinaryReader(map), new BinaryWriter(new MemoryStream()), rw, Magic, "test", TagOffset);

            Assert.Equal(new[] { "objects\\elite", "weapons\\rifle" }, Globals.TagReferences);
            Assert.Equal(new[] { "elite", "red" }, Globals.TagStringIds);
            Meta meta = ReadRecord(record);
            Assert.Equal(1, meta.Fields[0].GetValue());
            Assert.Equal("elite", meta.Fields[1].GetValue());
            Assert.Equal("objects\\elite", meta.Fields[2].GetValue());
            Assert.Equal("name", ((string)meta.Fields[3].GetValue()).TrimEnd('\0'));
            MetaNode[] entry = (MetaNode[])meta.Fields[7].GetValue();
            Assert.Equal(9, entry[0].GetValue());
            Assert.Equal("weapons\\rifle", entry[1].GetValue());
            Assert.Equal("red", entry[2].GetValue());
            Assert.Equal(0, ((Reflexive)meta.Fields[8]).GetChunkCount());
        }
    }
}
