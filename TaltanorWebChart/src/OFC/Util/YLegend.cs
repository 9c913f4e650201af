/*
 * Builds the JavaScript that sets an axis title as the chart's y_legend, with text and font style.
 * An empty caption produces an empty string.
 */
#region Using Directives

using System;
using System.Text;
using TaltanorUtil;

#endregion
namespace Taltanor.WebChart.OFC.Util
{
    public static class YLegend
    {
        public static string PrettyElement(ref AxisTitle title, string strObjChart)
        {
            StringBuilder sbSnippet = new StringBuilder();
            if (!string.IsNullOrEmpty(title.Caption.Data))
            {
                // A line break in the title becomes a space, with a warning written to the error
                // log. Because the title is passed by ref, the caller's caption is changed as
                // well; for example "Sales\nTotal" becomes "Sales Total".
                if (title.Caption.Data.Contains("\n"))
                {
                    title.Caption.Data = title.Caption.Data.Replace("\n", " ");
                    TaltanorError.WriteErrorEntry(null, "Please rearrange the Y axis title '" + title.Caption.Data + "' to fit in a single line.", "warning");
                }
                sbSnippet.AppendLine("var objYLegend={};");
                sbSnippet.AppendLine("objYLegend[\"text\"]=\"" + OfcHelper.CleanJString(title.Caption.Data) + "\";");
                // The axis title font is converted to a Font so FontStyle can produce the style
                // value.
                Font font = TypeConvertor.Convert<AxisTitleFont, Font>(title.Font);
                sbSnippet.AppendLine("objYLegend[\"style\"]=" + FontStyle.PrettyElement(font) + ";");
                sbSnippet.AppendLine(strObjChart + "[\"y_legend\"]=objYLegend;");
            }
            return sbSnippet.ToString();
        }
    }
}
