using System;
using System.IO;
using System.IO.Compression;

namespace TaltanorUtil
{
    public static class TaltanorZip
    {
        /// <summary>
        /// Zips the contents of a folder (not the folder itself) into zipFile, replacing it.
        /// </summary>
        public static void ZipFiles(string folder, string zipFile)
        {
            if (File.Exists(zipFile)) File.Delete(zipFile);
            ZipFile.CreateFromDirectory(folder, zipFile, CompressionLevel.Optimal, false);
        }
    }
}
