using System;
using System.IO;

namespace Tests
{
    /// <summary>
    /// Where the build lays out the programs and their data, and the repository's example.
    /// </summary>
    static class Dirs
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        public static readonly string Bin = Path.Combine(Root, "build", "bin");
        public static readonly string Example = Path.Combine(Root, "XmlHtml", "example");

        public static string Scratch(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "xmlhtml-tests", name);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            return Directory.CreateDirectory(dir).FullName;
        }
    }
}
