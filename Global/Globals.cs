using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

namespace Global
{
    public static class Globals
    {
        public static string Response = "no";
        public static string UserName = "";
        public static List<string> Tags = new List<string>();//All tags in all maps
        public static List<string> Strings = new List<string>();//All strings in the current map
        public static List<int> Idents = new List<int>();//All idents in all maps
        public static List<int> TagIdents = new List<int>();//All ident refrences inmaps
        public static List<string> TagReferences = new List<string>();//All tag refrences in tags
        public static List<int> TagStrings = new List<int>();//All string refrences in tags
        public static List<string> TagStringIds = new List<string>();//All stringID refrences in tags
        public static HaloObjects.Meta Plugin = null;
        public static Project Project = null;
        public static string RecentProj = "";

        /// <summary>
        /// Each call records a new reference, even a duplicate, and returns its position in
        /// TagIdents; -1 if the path is unknown.
        /// </summary>
        public static int GetTagIndex(string Path)
        {
            if(Tags.Contains(Path))
            {
                // Tags and Idents are parallel lists.
                TagIdents.Add(Idents[Tags.IndexOf(Path)]);
                return TagIdents.Count - 1;
            }else return -1;
        }
        public static int GetTagIndex(int Ident)
        {
            if (Idents.Contains(Ident))
            {
                // The stored value equals Ident itself.
                TagIdents.Add(Idents[Idents.IndexOf(Ident)]);
                return TagIdents.Count - 1;
            }else return -1;
        }
        public static int GetStringIndex(string Name)
        {
            if (Strings.Contains(Name))
            {
                // Stores the position in Strings, not the text; unknown names return 0, not -1.
                TagStrings.Add(Strings.IndexOf(Name));
                return TagStrings.Count - 1;
            }
            else return 0;
        }
    }
}
