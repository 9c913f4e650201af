using System;
using System.Collections.Generic;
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

        public static string HtmlEncode(string text)
        {
            return System.Web.HttpUtility.HtmlEncode(text);
        }

        public static string HtmlDecode(string text)
        {
            return System.Web.HttpUtility.HtmlDecode(text);
        }

        public static string RemoveHtmlTags(string html)
        {
            return String.IsNullOrEmpty(html) ? "" : Regex.Replace(html, "<[^>]*>", "");
        }

        /// <summary>
        /// True when the cell's html shows text once its tags and non-breaking spaces are gone.
        /// </summary>
        public static bool HasTextContent(string html)
        {
            return RemoveHtmlTags(html).Replace("&nbsp;", "").Trim().Length > 0;
        }

        /// <summary>
        /// The workbook's powered-by text, as page markup or, for "flex", as MXML beside its logo.
        /// </summary>
        public static string GetPoweredBy(string poweredby, int sheetindex, string outputapplication)
        {
            if (String.IsNullOrEmpty(poweredby)) return "";
            if (outputapplication == "flex")
                return String.Format("<mx:Image id=\"poweredby{0}\" source=\"powered-by-fenlavik_small.png\" toolTip=\"{1}\"/>", sheetindex, HtmlEncode(RemoveHtmlTags(poweredby)));
            return String.Format("<span id='poweredby{0}' class='poweredby'>{1}</span>", sheetindex, poweredby);
        }

        /// <summary>
        /// Whether the form shows any button of its own: update, reset, print or submit, and in a
        /// wizard also its navigation buttons.
        /// </summary>
        public static bool CheckButtonExists(string outputstyle, texts texts)
        {
            string captions = texts.update + texts.reset + texts.print + texts.printall + texts.submit;
            if (outputstyle == "wizard") captions += texts.next + texts.previous + texts.finish + texts.cancel;
            return captions.Length > 0;
        }

        /// <summary>
        /// Maps the spreadsheet's vertical alignments that CSS lacks to ones it has: center to
        /// middle, justify and distributed to top.
        /// </summary>
        public static string CheckVerticalAlignSupport(string styles)
        {
            if (String.IsNullOrEmpty(styles)) return "";
            styles = Regex.Replace(styles, @"vertical-align\s*:\s*center", "vertical-align:middle", RegexOptions.IgnoreCase);
            return Regex.Replace(styles, @"vertical-align\s*:\s*(justify|distributed)", "vertical-align:top", RegexOptions.IgnoreCase);
        }

        public static int GetMaxTableWidth(workbook wb)
        {
            int maxWidth = 0;
            foreach (worksheet ws in wb.worksheets)
            {
                if (ws.width > maxWidth) maxWidth = ws.width;
            }
            return maxWidth;
        }

        public static string GetSheetName(worksheet ws)
        {
            return !String.IsNullOrEmpty(ws.sheetname) ? ws.sheetname : "Sheet" + ws.sheet;
        }

        /// <summary>
        /// The id of the sheet's first text input or textarea, or "" when it has none.
        /// </summary>
        public static string GetFirstControl(worksheet ws)
        {
            foreach (row r in ws.rowCollection)
            {
                foreach (cell c in r.cellCollection)
                {
                    if (c.__inputhtml != null && !String.IsNullOrEmpty(c.__inputhtml.id) && ("" + c.__inputhtml.type).ToUpper() == "TEXT") return c.__inputhtml.id;
                    if (c.__textareahtml != null && !String.IsNullOrEmpty(c.__textareahtml.id)) return c.__textareahtml.id;
                }
            }
            return "";
        }

        /// <summary>
        /// The value of a property in the rule of a class, e.g. "background" of ".c1", or "".
        /// </summary>
        public static string GetStyleRule(string styles, string cssclass, string property)
        {
            if (String.IsNullOrEmpty(styles) || String.IsNullOrEmpty(cssclass)) return "";
            Match rule = Regex.Match(styles, @"\." + Regex.Escape(cssclass) + @"\s*\{([^}]*)\}");
            if (!rule.Success) return "";
            Match value = Regex.Match(rule.Groups[1].Value, @"(?:^|[;\s])" + Regex.Escape(property) + @"\s*:\s*([^;]*)", RegexOptions.IgnoreCase);
            return value.Success ? value.Groups[1].Value.Trim() : "";
        }

        /// <summary>
        /// The whole number of a property in inline style rules, e.g. "20" for height in
        /// "height:20.25pt", or "" when it is absent.
        /// </summary>
        public static string ExtractNumericValueFromStyleRules(string property, string styles)
        {
            Match value = Regex.Match(styles ?? "", @"(?:^|[;\s])" + Regex.Escape(property) + @"\s*:\s*(\d+)", RegexOptions.IgnoreCase);
            return value.Success ? value.Groups[1].Value : "";
        }

        /// <summary>
        /// Points to pixels at 0.75 pt per px, the rule of MatchPattern.CalculateReplacePtPx.
        /// </summary>
        public static int ConvertPtToPx(int pt)
        {
            return (int)Math.Round(pt / 0.75);
        }

        /// <summary>
        /// Joins the controls gathered for one cell, and empties the basket.
        /// </summary>
        public static string WrapMultipleControls(ref List<string> controls, ControlWrappingMode mode)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string control in controls) sb.Append(control);
            controls.Clear();
            return sb.ToString();
        }

        /// <summary>
        /// Copies a script or stylesheet through its compressor.
        /// </summary>
        public static void CompressFile(string source, string target)
        {
            string content = File.ReadAllText(source);
            File.WriteAllText(target, Path.GetExtension(source).ToLower() == ".css" ? HtmlCompressor.CssCompress(content) : HtmlCompressor.JavaScriptCompress(content));
        }

        /// <summary>
        /// The edition gate for charts: only the professional edition ("pro") has every type; any
        /// other edition, or none, has only bar, column and pie charts.
        /// </summary>
        public static bool IsChartSupported(string edition, string type, string subType2)
        {
            if (!String.IsNullOrEmpty(edition) && edition.ToLower() == "pro") return true;
            string chartType = (type ?? "").ToLower();
            return chartType == "bar" || chartType == "column" || chartType == "pie";
        }
    }
}
