using System;
using System.IO;

namespace TaltanorUtil
{
    /// <summary>
    /// Helpers shared by every part of the converter.
    /// </summary>
    public static class TaltanorUtility
    {
        /// <summary>
        /// True when the images in the folder add up to no more than maxSizes bytes. An empty or
        /// non-numeric limit sets no limit.
        /// </summary>
        public static bool CheckImageSizes(string maxSizes, string folder)
        {
            long max;
            if (!long.TryParse(maxSizes, out max) || !Directory.Exists(folder)) return true;
            long total = 0;
            foreach (FileInfo finfo in new DirectoryInfo(folder).GetFiles())
            {
                if (GetMimeType(finfo.FullName).StartsWith("image/")) total += finfo.Length;
            }
            return total <= max;
        }

        public static string GetMimeType(string path)
        {
            return System.Web.MimeMapping.GetMimeMapping(path);
        }
    }
}
