/*
 * Checks name lookups. Handler.GetPlugin fills the static DefaultName and Class from a four-letter
 * class code or a long name. Globals resolves tag names, idents and string ids to indices and
 * records each hit in its tag tables.
 */
using Global;
using Xunit;

namespace Solsalin.Tests
{
    public class LookupTests
    {
        [Fact]
        public void HaloObjectsHandlerGivesNameAndClassForCodeOrLongName()
        {
            // Both the code "weap" and the long name "controls" are accepted. The match is
            // case-sensitive, so "WEAP" yields "null" for both values.
            HaloObjects.Handler.GetPlugin("weap");
            Assert.Equal("weapon", HaloObjects.Handler.DefaultName);
            Assert.Equal("weap", HaloObjects.Handler.Class);
            HaloObjects.Handler.GetPlugin("controls");
            Assert.Equal("control", HaloObjects.Handler.DefaultName);
            Assert.Equal("ctrl", HaloObjects.Handler.Class);
            HaloObjects.Handler.GetPlugin("user_interface_list_skin_definition");
            Assert.Equal("skin", HaloObjects.Handler.Class);
            HaloObjects.Handler.GetPlugin("sound_environment");
            Assert.Equal("snde", HaloObjects.Handler.Class);
            HaloObjects.Handler.GetPlugin("beam_trail");
            Assert.Equal("tdtl", HaloObjects.Handler.Class);
            HaloObjects.Handler.GetPlugin("WEAP");
            Assert.Equal("null", HaloObjects.Handler.DefaultName);
            Assert.Equal("null", HaloObjects.Handler.Class);
        }

        [Fact]
        public void TagAndStringIndicesRecordEachReferenceAndMissValues()
        {
            TestFiles.ResetGlobals();
            Globals.Tags.AddRange(new[] { "a", "b" });
            Globals.Idents.AddRange(new[] { 10, 20 });
            Globals.Strings.AddRange(new[] { "x", "y" });

            // GetTagIndex returns the position of the newly appended entry in TagIdents, not in
            // Tags. "b" adds its ident 20 at 0, then again at 1, since repeats are kept, and ident
            // 10 lands at 2. Misses return -1 and add nothing.
            Assert.Equal(0, Globals.GetTagIndex("b"));
            Assert.Equal(1, Globals.GetTagIndex("b"));
            Assert.Equal(2, Globals.GetTagIndex(10));
            Assert.Equal(-1, Globals.GetTagIndex("c"));
            Assert.Equal(-1, Globals.GetTagIndex(30));
            Assert.Equal(new[] { 20, 20, 10 }, Globals.TagIdents);

            // GetStringIndex records the index in Strings ("y" is 1, "x" is 0) and returns its
            // place in TagStrings. A miss returns 0, not -1, and records nothing.
            Assert.Equal(0, Globals.GetStringIndex("y"));
            Assert.Equal(1, Globals.GetStringIndex("x"));
            Assert.Equal(0, Globals.GetStringIndex("z"));
            Assert.Equal(new[] { 1, 0 }, Globals.TagStrings);
        }
    }
}
