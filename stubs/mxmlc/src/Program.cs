// Stand-in for the Flex SDK's mxmlc compiler, which can't be had here. It checks that the
// application's .mxml file, and the .mxml components beside it, are well-formed XML and writes an
// empty .swf beside it; it does not compile ActionScript.
using System;
using System.IO;
using System.Xml;

namespace Mxmlc
{
    internal class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mxmlc <application.mxml>");
                return 1;
            }
            string mxml = args[args.Length - 1].Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(mxml))
            {
                Console.Error.WriteLine(mxml + ": file not found");
                return 2;
            }
            foreach (string source in Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(mxml)), "*.mxml"))
            {
                try
                {
                    new XmlDocument().Load(source);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(source + ": " + ex.Message);
                    return 2;
                }
            }
            File.WriteAllBytes(Path.ChangeExtension(mxml, ".swf"), new byte[0]);
            Console.WriteLine(Path.ChangeExtension(mxml, ".swf") + " (0 bytes)");
            return 0;
        }
    }
}
