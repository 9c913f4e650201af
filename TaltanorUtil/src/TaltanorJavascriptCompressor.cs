using System;

namespace TaltanorUtil
{
    /// <summary>
    /// Compresses the generated scripts through HtmlCompressor.
    /// </summary>
    public class TaltanorJavascriptCompressor
    {
        public string Compress(string javascript)
        {
            return HtmlCompressor.JavaScriptCompress(javascript);
        }
    }
}
