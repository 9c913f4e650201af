/*
 * Builds a quoted inline style string from a font, e.g. Arial, size 10, bold gives
 * "{font-family:Arial;font-size:10px;font-weight:bold;}".
 */
using System.Text;


namespace Taltanor.WebChart.OFC.Util
{
    public static class FontStyle
    {
        public static string PrettyElement(Font font)
        {
            StringBuilder objS = new StringBuilder();
            objS.Append("\"{");
            if (!string.IsNullOrEmpty(font.FontName)) objS.Append("font-family:" + OfcHelper.CleanJString(font.FontName) + ";");
            // A size of -1 or less is omitted, while 0 is written as 0px.
            if (font.Size > -1f) objS.Append("font-size:" + font.Size + "px;");
            if (!string.IsNullOrEmpty(font.ColorCode)) objS.Append("color:#" + OfcHelper.CleanJString(font.ColorCode) + ";");
            if (font.B == "True" && font.I == "False") objS.Append("font-weight:bold;");
            else if (font.B == "False" && font.I == "True") objS.Append("font-style:italic;");
            else if (font.B == "True" && font.I == "True") objS.Append("font-weight:bold;font-style:italic;");
            objS.Append("}\"");
            return objS.ToString();
        }
    }
}
