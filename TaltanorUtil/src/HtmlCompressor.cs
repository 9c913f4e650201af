using System;

namespace TaltanorUtil
{
    /// <summary>
    /// Summary of HtmlCompressor exactly what 
    /// we had in V2. Removed what is not needed.
    /// </summary>
    public abstract class HtmlCompressor
    {
        /// <summary>
        /// This flag is static and shared, so changing it affects every caller in the process.
        /// </summary>
        public static bool EnableCompression = true;

        /// <summary>
        /// CSS is passed through unchanged. Only null is normalized to an empty string.
        /// </summary>
        public static string CssCompress(string css)
        {
            if (string.IsNullOrEmpty(css)) return "";
            else return css;
        }

        public static string JavaScriptCompress(string javascript)
        {
            if (string.IsNullOrEmpty(javascript)) return "";

            if (EnableCompression)
            {
                ProcessXmlContents processjs = new ProcessXmlContents(javascript);
                // Script contents go through ProcessXmlContents with a pass-through callback, so
                // the output relies on ProcessScripts rather than on any compression.
                return processjs.ProcessScripts(JavaScriptCompressInternal, true);
            }
            else return javascript;
        }

        static string JavaScriptCompressInternal(string javascript)
        {
            if (string.IsNullOrEmpty(javascript)) return "";
            try
            {
                // The input is returned unchanged, so the catch block cannot be reached from this
                // body.
                return javascript;
            }
            catch (Exception)
            {
                if (javascript.Contains("function"))
                {
                    System.Diagnostics.Debug.Print("======================= Failed to compress, why\n\r" + javascript);
                }
                return javascript;
            }
        }
    }
}
