/*
 * Emits JavaScript that builds an objTitle object, holding the escaped caption text and font
 * style, and attaches it as the chart object's "title". An empty caption yields an empty string.
 * Line breaks and double quotes in the caption are rewritten on the caller's Title object itself,
 * and each rewrite logs a warning.
 */
using System;
using System.Text;
using TaltanorUtil;

namespace Taltanor.WebChart.OFC.Util
{
    public class ChartTitle
    {
        #region public method
        public static string PrettyElement(Title title, string strObjChart)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(title.Caption.Data))
            {
                // The caption is changed in place, so later readers of this Title see the new
                // text. For example, "Q1\nSales" becomes "Q1 Sales".
                if (title.Caption.Data.Contains("\n"))
                {
                    title.Caption.Data = title.Caption.Data.Replace("\n", " ");
                    TaltanorError.WriteErrorEntry(null, "Please rearrange the chart title '" + title.Caption.Data + "' to fit in a single line.", "warning");
                }
                // For example, the caption say "hi" becomes say 'hi' before CleanJString runs.
                if (title.Caption.Data.Contains("\""))
                {
                    title.Caption.Data = title.Caption.Data.Replace("\"", "'");
                    TaltanorError.WriteErrorEntry(null, "Double quote on the chart title '" + title.Caption.Data + "' replaced by single quote.", "warning");
                }
                sb.AppendLine("var objTitle={};");
                // The text and style go into one JavaScript line. FontStyle.PrettyElement supplies
                // the style object expression.
                sb.AppendLine("objTitle[\"text\"]=\"" + OfcHelper.CleanJString(title.Caption.Data) + "\";" + "objTitle[\"style\"]=" + FontStyle.PrettyElement(title.Font) + ";");

                sb.AppendLine(strObjChart + "[\"title\"]=objTitle;");
            }
            return sb.ToString();
        }

        #endregion
    }
}
