/*
 * Reads template files and copies images, logging failures through TaltanorError instead of
 * throwing. ReadHTMLTemplate loads a file relative to the working directory, substitutes a sheet
 * id and optionally prefixes a script line. It then returns the text as is or compressed as CSS or
 * JavaScript. CopyImage copies top-level PNG files into a target folder, creating the folder
 * first.
 */
using System;
using System.Linq;
using System.Text;
using TaltanorUtil;
using System.IO;

namespace BelroNor.Util
{
    public static class FileManager
    {
        /// <summary>
        /// Returns an empty string when reading fails or when filetype is none of 'nocompress',
        /// 'css' or 'jscript'.
        /// </summary>
        public static string ReadHTMLTemplate(string filename, string filetype, string scriptstart, string sheetid)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                TaltanorJavascriptCompressor jsc = new TaltanorJavascriptCompressor();
                DirectoryInfo ScriptDir = new DirectoryInfo(".");
                string SD = ScriptDir.FullName;

                using FileStream fs = new FileStream(@SD + filename, FileMode.Open, FileAccess.Read);
                using StreamReader sr = new StreamReader(fs);
                StringBuilder _str = new StringBuilder();
                StringBuilder _content = new StringBuilder(sr.ReadToEnd());
                if (!String.IsNullOrEmpty(sheetid))
                {
                    // Every occurrence of 'linkid' is replaced, including inside longer words.
                    _content.Replace("linkid", sheetid);
                }
                if (!String.IsNullOrEmpty(scriptstart))
                {
                    _str.AppendLine(scriptstart);
                }

                _str.AppendLine(_content.ToString());

                // The 'nocompress' branch uses the content without the scriptstart line. The
                // compressed branches use _str, which includes it.
                if (filetype == "nocompress")
                {
                    sb.Append(_content.ToString());
                }
                else if (filetype == "css")
                {
                    sb.Append(TaltanorUtil.HtmlCompressor.CssCompress(_str.ToString()));
                }
                else if (filetype == "jscript")
                {
                    sb.Append(jsc.Compress(_str.ToString()));
                }
                // The using declarations also close the streams after an exception.
                fs.Close();
                sr.Close();
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e, "Could not read template file.");

            }
            return sb.ToString();
        }

        public static void CopyImage(string strSource, string strTarget)
        {

            try
            {
                if (!Directory.Exists(strTarget)) Directory.CreateDirectory(strTarget);
                String[] extPattern = { "*.png" };
                foreach (String pattern in extPattern)
                {
                    String[] files =
                        Directory.GetFiles(strSource, pattern,
                            SearchOption.TopDirectoryOnly);
                    foreach (String sourceFilePath in files)
                    {
                        String filename = Path.GetFileName(sourceFilePath);
                        String destFilePath = Path.Combine(strTarget, filename);
                        // Existing files of the same name in the target are overwritten.
                        File.Copy(sourceFilePath, destFilePath, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // One try covers the whole loop, so a failure stops the copy partway. Files
                // already copied stay and the rest are skipped.
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "error");
            }
        }

    }
}
