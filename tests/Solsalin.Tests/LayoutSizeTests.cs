/*
 * Checks that layout definitions are self-consistent. For each listed layout, the sizes of its
 * top-level fields must add up to its declared Size. For every TagBlock, at any depth, its fields
 * must add up to its BlockSize. Mismatches are gathered with their path before one assertion, so a
 * failure lists them all.
 */
using System.Collections.Generic;
using System.Linq;
using HaloPlugins;
using HaloPlugins.Xbox;
using Xunit;

namespace Solsalin.Tests
{
    public class LayoutSizeTests
    {
        public static IEnumerable<object[]> Layouts()
        {
            yield return new object[] { new Char() };
            yield return new object[] { new HudGlobals() };
            yield return new object[] { new HudInterfaceDefinition() };
            yield return new object[] { new LightmapTagDefinition() };
            yield return new object[] { new PhysicsModelTag() };
            yield return new object[] { new RenderModel() };
            yield return new object[] { new WeaponDefinition() };
            yield return new object[] { new WeatherSystemTag() };
            yield return new object[] { new sbsp() };
            yield return new object[] { new scnr() };
        }

        static void CheckBlocks(IEnumerable<MetaNode> fields, string path, List<string> wrong)
        {
            foreach (TagBlock block in fields.OfType<TagBlock>())
            {
                // A mismatch is reported as path, block name, the field sum, then the declared
                // size, for example "Layout/Block: 40 of 44".
                int sum = block.Fields.Sum(f => f.Size);
                if (sum != block.BlockSize)
                    wrong.Add(path + "/" + block.Name + ": " + sum + " of " + block.BlockSize);
                CheckBlocks(block.Fields, path + "/" + block.Name, wrong);
            }
        }

        [Theory]
        [MemberData(nameof(Layouts))]
        public void FieldSizesAddUpToLayoutAndBlockSizes(TagDefinition layout)
        {
            List<string> wrong = new List<string>();
            int sum = layout.Fields.Sum(f => f.Size);
            if (sum != layout.Size)
                wrong.Add(layout.Name + ": " + sum + " of " + layout.Size);
            CheckBlocks(layout.Fields, layout.Name, wrong);
            Assert.Empty(wrong);
        }

        [Fact]
        public void ItemCollectionAddsUpToItsRecordAndEntrySize()
        {
            List<HaloObjects.MetaNode> fields = new HaloPlugins.Shared.ItemCollection().Fields;
            // The item collection's top-level fields take 12 bytes, and one cloned entry's fields
            // take 16.
            Assert.Equal(12, fields.Sum(f => f.GetSize()));
            Assert.Equal(16, ((HaloObjects.Reflexive)fields[0]).DeepClone().Sum(f => f.GetSize()));
        }
    }
}
