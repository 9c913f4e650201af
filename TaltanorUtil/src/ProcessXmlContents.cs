using System;
using System.Text.RegularExpressions;

namespace TaltanorUtil
{
    /// <summary>
    /// Runs a callback over the script parts of a text: the body of each script element, or the
    /// whole text when it holds none and is taken as script.
    /// </summary>
    public class ProcessXmlContents
    {
        string _contents;

        public ProcessXmlContents(string contents)
        {
            _contents = contents;
        }

        public string ProcessScripts(Func<string, string> process, bool wholeIsScript)
        {
            Regex scriptblock = new Regex("(<script[^>]*>)(.*?)(</script>)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!scriptblock.IsMatch(_contents))
            {
                return wholeIsScript ? process(_contents) : _contents;
            }
            return scriptblock.Replace(_contents, m => m.Groups[1].Value + process(m.Groups[2].Value) + m.Groups[3].Value);
        }
    }
}
