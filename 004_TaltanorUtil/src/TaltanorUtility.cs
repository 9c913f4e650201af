using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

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

        /// <summary>
        /// Reads a file given relative to the working directory, such as "\\ScriptFiles\\x.dat".
        /// </summary>
        public static string ReadFile(string relPath)
        {
            return File.ReadAllText(Path.Combine(new DirectoryInfo(".").FullName, relPath.TrimStart('\\')));
        }

        /// <summary>
        /// Appends a file read by ReadFile, with "linkid" replaced by sheetid: raw for "nocompress",
        /// or behind scriptstart through the CSS ("css") or JavaScript ("jscript") compressor.
        /// </summary>
        public static void AddFromFile(StringBuilder sb, string relPath, string mode, string scriptstart = null, string sheetid = null)
        {
            try
            {
                string content = ReadFile(relPath);
                if (!String.IsNullOrEmpty(sheetid)) content = content.Replace("linkid", sheetid);
                if (mode == "nocompress")
                {
                    sb.Append(content);
                    return;
                }
                string text = String.IsNullOrEmpty(scriptstart) ? content : scriptstart + Environment.NewLine + content;
                if (mode == "css") sb.Append(HtmlCompressor.CssCompress(text));
                else if (mode == "jscript") sb.Append(HtmlCompressor.JavaScriptCompress(text));
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e, "error");
            }
        }

        /// <summary>
        /// The MD5 hash of the text's UTF-8 bytes, Base64 encoded.
        /// </summary>
        public static string MD5HashBase64Encoded(string text)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                return Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
            }
        }

        /// <summary>
        /// Raises pixel sizes between 0 and 1 to 1px, so that thin borders still show.
        /// </summary>
        public static string SetMinPixelValue(string styles)
        {
            if (String.IsNullOrEmpty(styles)) return "";
            return Regex.Replace(styles, @"(?<![\d.])0?\.\d+px", m => double.Parse(m.Value.Replace("px", ""), System.Globalization.CultureInfo.InvariantCulture) > 0 ? "1px" : m.Value);
        }
    }
}
