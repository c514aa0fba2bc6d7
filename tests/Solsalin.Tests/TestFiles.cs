using System;
using System.IO;
using Global;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solsalin.Tests
{
    /// <summary>
    /// Temporary record files in a folder of their own, and a reset of the shared tables.
    /// </summary>
    static class TestFiles
    {
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "solsalintests" + Guid.NewGuid().ToString("N"));

        public static string Named(string name)
        {
            Directory.CreateDirectory(Folder);
            return Path.Combine(Folder, name);
        }

        public static void ResetGlobals()
        {
            Globals.Tags.Clear();
            Globals.Idents.Clear();
            Globals.Strings.Clear();
            Globals.TagIdents.Clear();
            Globals.TagReferences.Clear();
            Globals.TagStrings.Clear();
            Globals.TagStringIds.Clear();
            Globals.Plugin = null;
        }
    }
}
