/*
 * Builds a fixed list of meta nodes: a reflexive of weighted item permutations, then an unsigned
 * spawn time.
 */
using System.Collections.Generic;
using HaloObjects;

namespace HaloPlugins.Shared
{
    public class ItemCollection
    {
        public List<HaloObjects.MetaNode> Fields;

        public ItemCollection()
        {
            Fields = new List<HaloObjects.MetaNode>();
            Fields.Add(new Reflexive("Item Permutations", 16,
                new Value("Weight", typeof(float)),
                new TagReference("Item"),
                new StringID("Variant Name")));
            // Added after the reflexive, so it is the second and last entry in Fields.
            Fields.Add(new Value("Spawn Time", typeof(uint)));
        }
    }
}
