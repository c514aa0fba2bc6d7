using System;
using System.IO;
using System.Linq;
using Global;
using HaloObjects;
using HaloPlugins;
using IO;
using Xunit;
using TagBlock = HaloPlugins.TagBlock;

namespace Solsalin.Tests
{
    public class NewFamilyTests
    {
        static Meta CharMeta()
        {
            // Wraps the character layout's fields in a Meta with class "char" and a 236-byte root.
            return new Meta(new HaloPlugins.Xbox.Char().Fields.ToArray(), "char", "character", 236);
        }

        static HaloObjects.MetaNode Field(Meta meta, string name)
        {
            return meta.Fields.First(f => f.GetName() == name);
        }

        static int OffsetOf(Meta meta, string name)
        {
            // Adds up the sizes of the fields before the named one; a name that is not found gives
            // the size of all fields.
            return meta.Fields.TakeWhile(f => f.GetName() != name).Sum(f => f.GetSize());
        }

        static Meta ReadRecord(string path)
        {
            Meta meta = CharMeta();
            using (BinaryReader br = new BinaryReader(File.OpenRead(path)))
                meta.Read(br);
            return meta;
        }

        static void AssertCharValues(Meta meta)
        {
            Assert.Equal(5, Field(meta, "Character Flags").GetValue());
            Assert.Equal("objects\\elite", Field(meta, "Parent_Character").GetValue());
            Assert.Equal("Null Reference", Field(meta, "Unit").GetValue());
            TagBlock variants = (TagBlock)Field(meta, "Variants");
            Assert.Equal(1, variants.BlockCount);
            Assert.Equal("elite", variants[0][0].Value);
            Assert.Equal(3, variants[0][1].Value);
            Assert.Equal("major", variants[0][2].Value);
            TagBlock firing = (TagBlock)Field(meta, "Firing Pattern Properties");
            Assert.Equal(1, firing.BlockCount);
            Assert.Equal("weapons\\rifle", firing[0][0].Value);
            // The second field of a Firing Pattern Properties entry is itself a block.
            TagBlock patterns = (TagBlock)firing[0][1];
            Assert.Equal(1, patterns.BlockCount);
            Assert.Equal(2.5f, patterns[0][0].Value);
            Assert.Equal(0, ((TagBlock)Field(meta, "General Properties")).BlockCount);
        }

        [Fact]
        public void RecordFileOfNewLayoutRoundTripsValuesEntriesAndTables()
        {
            TestFiles.ResetGlobals();
            Meta meta = CharMeta();
            Field(meta, "Character Flags").SetValue(5);
            Field(meta, "Parent_Character").SetValue("objects\\elite");
            TagBlock variants = (TagBlock)Field(meta, "Variants");
            variants.AddBlock();
            variants[0][0].Value = "elite";
            variants[0][1].Value = 3;
            variants[0][2].Value = "major";
            TagBlock firing = (TagBlock)Field(meta, "Firing Pattern Properties");
            firing.AddBlock();
            firing[0][0].Value = "weapons\\rifle";
            ((TagBlock)firing[0][1]).AddBlock();
            ((TagBlock)firing[0][1])[0][0].Value = 2.5f;
            string path = TestFiles.Named("new.character");
            using (BinaryWriter bw = new BinaryWriter(new FileStream(path, FileMode.Create, FileAccess.ReadWrite)))
                meta.Write(bw);

            Meta read = ReadRecord(path);
            AssertCharValues(read);
            // Tag references and string ids are listed in field order, root values before those
            // inside blocks. The unset Unit reference is not listed.
            Assert.Equal(new[] { "objects\\elite", "weapons\\rifle" }, read.TagReferences);
            Assert.Equal(new[] { "elite", "major" }, read.TagStringIds);
        }

        [Fact]
        public void MapTagDecompilesToRecordAndCompilesBackToMapForm()
        {
            TestFiles.ResetGlobals();
            Globals.Tags.AddRange(new[] { "objects\\elite", "weapons\\rifle" });
            // Idents 0xE1 and 0xE2 pair with the two tag names by position.
            Globals.Idents.AddRange(new[] { 0xE1, 0xE2 });
            Globals.Strings.AddRange(new[] { "", "elite", "major" });
            Meta layout = CharMeta();
            int firingOffset = OffsetOf(layout, "Firing Pattern Properties");
            const int Magic = 0x10000;
            const int TagOffset = 0x20;

            MemoryStream map = new MemoryStream();
            BinaryWriter mw = new BinaryWriter(map);
            mw.Write(new byte[0x440]);
            map.Position = TagOffset;
            // Character Flags 5 comes first in the root, then Parent_Character as its four-letter
            // class and ident 0xE1.
            mw.Write(5);
            mw.Write("char".ToCharArray()); mw.Write(0xE1);
            map.Position = TagOffset + OffsetOf(layout, "Variants");
            // Both blocks get one entry, at 0x200 and 0x300, with addresses stored as offset plus
            // Magic.
            mw.Write(1); mw.Write(0x200 + Magic);
            map.Position = TagOffset + firingOffset;
            mw.Write(1); mw.Write(0x300 + Magic);
            map.Position = 0x200;
            // The Variants entry holds string id 0x05000001 ("elite"), the number 3, then string
            // id 0x05000002 ("major").
            mw.Write((short)1); mw.Write(new byte[] { 0, 5 });
            mw.Write(3);
            mw.Write((short)2); mw.Write(new byte[] { 0, 5 });
            map.Position = 0x300;
            // The firing entry holds a tag reference to ident 0xE2, then a nested block with one
            // entry at 0x400 holding 2.5.
            mw.Write("weap".ToCharArray()); mw.Write(0xE2);
            mw.Write(1); mw.Write(0x400 + Magic);
            map.Position = 0x400;
            mw.Write(2.5f);

            string record = TestFiles.Named("decompiled.character");
            using (BinaryWriter rw = new BinaryWriter(new FileStream(record, FileMode.Create, FileAccess.ReadWrite)))
                layout.Decompile(new BinaryReader(map), new BinaryWriter(new MemoryStream()), rw, Magic, "char", TagOffset);
            Assert.Equal(new[] { "objects\\elite", "weapons\\rifle" }, Globals.TagReferences);
            Assert.Equal(new[] { "elite", "major" }, Globals.TagStringIds);
            Meta meta = ReadRecord(record);
            AssertCharValues(meta);

            const int Magic2 = 0x20000;
            MemoryStream compiled = new MemoryStream();
            BinaryWriter cw = new BinaryWriter(compiled);
            // One leading byte puts the root at stream offset 1.
            cw.Write((byte)0xFF);
            meta.Compile(cw, Magic2);
            BinaryReader cr = new BinaryReader(compiled);
            compiled.Position = 1;
            Assert.Equal(5, cr.ReadInt32());
            Assert.Equal("char", new string(cr.ReadChars(4)));
            Assert.Equal(0xE1, cr.ReadInt32());
            compiled.Position = 1 + OffsetOf(meta, "General Properties");
            // The empty General Properties block compiles to 8 zero bytes.
            Assert.Equal(0L, cr.ReadInt64());
            compiled.Position = 1 + OffsetOf(meta, "Variants");
            Assert.Equal(1, cr.ReadInt32());
            int variants = cr.ReadInt32() - Magic2;
            // The root covers bytes 1 to 236, and the Variants entry is expected at 240 rather
            // than at 237, the first byte after it.
            Assert.Equal(240, variants);
            compiled.Position = variants;
            Assert.Equal(0x05000001, cr.ReadInt32());
            Assert.Equal(3, cr.ReadInt32());
            // String ids are rebuilt from Globals.Strings with the same length and index as in the
            // map.
            Assert.Equal(0x05000002, cr.ReadInt32());
            compiled.Position = 1 + firingOffset;
            Assert.Equal(1, cr.ReadInt32());
            compiled.Position = cr.ReadInt32() - Magic2;
            Assert.Equal("weap", new string(cr.ReadChars(4)));
            Assert.Equal(0xE2, cr.ReadInt32());
            Assert.Equal(1, cr.ReadInt32());
            int patterns = cr.ReadInt32() - Magic2;
            // The nested block's data must start on a multiple of 4.
            Assert.Equal(0, patterns % 4);
            compiled.Position = patterns;
            Assert.Equal(2.5f, cr.ReadSingle());
        }

        [Fact]
        public void StringIdMissingFromMapStringsCompilesToFourBytes()
        {
            TestFiles.ResetGlobals();
            Globals.Plugin = new Meta(new HaloObjects.MetaNode[0], "", "", 0);
            Globals.Strings.Add("known");
            // Each entry takes 8 bytes: a 4-byte string id and an int.
            TagBlock block = new TagBlock("Block", 8, new HaloPlugins.MetaNode[] { new StringId("Name"), new HaloPlugins.Value("Count", typeof(int)) });
            block.AddBlock();
            block[0][0].Value = "unknown";
            block[0][1].Value = 7;
            Meta meta = new Meta(new HaloObjects.MetaNode[] { block }, "", "", 8);

            MemoryStream map = new MemoryStream();
            meta.Compile(new BinaryWriter(map), 0);
            BinaryReader br = new BinaryReader(map);
            // With magic 0, the address at bytes 4 to 7 of the root is the stream offset of the
            // entry.
            map.Position = 4;
            map.Position = br.ReadInt32();
            // The missing string id compiles to 0 and still takes 4 bytes, since the count 7
            // follows right after it.
            Assert.Equal(0, br.ReadInt32());
            Assert.Equal(7, br.ReadInt32());
        }

        [Fact]
        public void HaloPluginsHandlerGivesNameAndClass()
        {
            HaloPlugins.Handler.GetPlugin("item_collection");
            Assert.Equal("item_collection", HaloPlugins.Handler.DefaultName);
            Assert.Equal("itmc", HaloPlugins.Handler.Class);
            HaloPlugins.Handler.GetPlugin("user_interface_list_skin_definition");
            Assert.Equal("skin", HaloPlugins.Handler.Class);
            HaloPlugins.Handler.GetPlugin("sound_environment");
            Assert.Equal("snde", HaloPlugins.Handler.Class);
            HaloPlugins.Handler.GetPlugin("beam_trail");
            Assert.Equal("tdtl", HaloPlugins.Handler.Class);
            // An empty name yields "null" for both values.
            HaloPlugins.Handler.GetPlugin("");
            Assert.Equal("null", HaloPlugins.Handler.DefaultName);
            Assert.Equal("null", HaloPlugins.Handler.Class);
        }

        [Fact]
        public void RealVector3dOrdersSmallerBeforeLarger()
        {
            RealVector3d small = new RealVector3d("Small");
            RealVector3d large = new RealVector3d("Large");
            large.Value = new object[] { 1f, 1f, 1f };
            // A vector that was never given a value sorts before (1, 1, 1), and a clone compares
            // equal to its source.
            Assert.Equal(-1, small.CompareTo(large));
            Assert.Equal(1, large.CompareTo(small));
            Assert.Equal(0, small.CompareTo(small.Clone()));
        }

        [Fact]
        public void BigEndianWriterAndReaderRoundTripInSwappedOrder()
        {
            MemoryStream stream = new MemoryStream();
            EndianWriter bw = new EndianWriter(Endianness.BigEndian, stream);
            bw.Write((short)0x0102);
            bw.Write(0x03040506);
            bw.Write(0x0708090Au);
            bw.Write(1.5f);
            // Big-endian puts the most significant byte first; 1.5f is 0x3FC00000 in IEEE 754
            // single precision.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 0x3F, 0xC0, 0, 0 }, stream.ToArray());
            stream.Position = 0;
            EndianReader br = new EndianReader(Endianness.BigEndian, stream);
            Assert.Equal(0x0102, br.ReadInt16());
            Assert.Equal(0x03040506, br.ReadInt32());
            Assert.Equal(0x0708090Au, br.ReadUInt32());
            Assert.Equal(1.5f, br.ReadSingle());
        }
    }
}
