// Stand-in for the Java runtime, which can't be had here. Its presence in .\jre\bin tells the
// Flex compiler step where Java is; it runs no Java program.
using System;

namespace Java
{
    internal class Program
    {
        private static int Main(string[] args)
        {
            Console.Error.WriteLine("java stand-in: no Java runtime here");
            return 1;
        }
    }
}
