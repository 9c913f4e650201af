/*
 * Builds the text of a JavaScript object literal for one chart key: a colour, a caption fetched at
 * run time through fed.getCaption, and a font size, with the caption escaped for a double-quoted
 * script string.
 */
using System;
using System.Text;


namespace Taltanor.WebChart.OFC.Util
{
    public static class Key
    {

        /// <summary>
        /// e2oKeyを作成する
        /// </summary>
        /// <param name="strColor"></param>
        /// <param name="strText"></param>
		public static string GenPrettyKey(string strColor, string strText, float fontSize)
        {

            StringBuilder sb = new StringBuilder();

            string keyText = EscapeJsString(strText.Replace("\"", ""));
            // The invariant culture keeps a dot as decimal point, so 10.5 is written 10.5 and not
            // 10,5, which would split the literal.
            sb.Append("{colour:\"" + strColor + "\",text:fed.getCaption(\"" + keyText + "\"),\"font-size\":" + fontSize.ToString(System.Globalization.CultureInfo.InvariantCulture) + "}");

            return sb.ToString();
        }

        private static string EscapeJsString(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            StringBuilder sbEsc = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sbEsc.Append("\\\\"); break;
                    case '"': sbEsc.Append("\\\""); break;
                    case '\'': sbEsc.Append("\\'"); break;
                    case '<': sbEsc.Append("\\u003c"); break;
                    case '>': sbEsc.Append("\\u003e"); break;
                    case '&': sbEsc.Append("\\u0026"); break;
                    case '\r': sbEsc.Append("\\r"); break;
                    case '\n': sbEsc.Append("\\n"); break;
                    case '\u2028': sbEsc.Append("\\u2028"); break;
                    case '\u2029': sbEsc.Append("\\u2029"); break;
                    default: sbEsc.Append(c); break;
                }
            }
            return sbEsc.ToString();
        }
    }
}
