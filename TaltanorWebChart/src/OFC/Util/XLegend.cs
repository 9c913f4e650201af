/*
 * Turns an axis title into JavaScript that creates an objXLegend object with text and font style,
 * then stores it under "x_legend" on the named chart object. An empty caption yields an empty
 * string.
 */
namespace Taltanor.WebChart.OFC.Util {
    using TaltanorUtil;
    using System;
    using System.Text;

    public class XLegend {
        public static string PrettyElement(ref AxisTitle title,string strObjChart) {
            StringBuilder strPrettyElement = new StringBuilder();
            if (!string.IsNullOrEmpty(title.Caption.Data)) {

                // Example: "Units\nSold" becomes "Units Sold", is written back to the title's
                // caption, and a warning is logged.
                if (title.Caption.Data.Contains("\n")) {
                    title.Caption.Data = title.Caption.Data.Replace("\n", " ");
                    TaltanorError.WriteErrorEntry(null, "Please rearrange the X axis title '" + title.Caption.Data + "' to fit in a single line.", "warning");
                }

                strPrettyElement.AppendLine("var objXLegend={};");
                strPrettyElement.AppendLine("objXLegend[\"text\"]=\"" + OfcHelper.CleanJString(title.Caption.Data) + "\";");

                Font font = TypeConvertor.Convert<AxisTitleFont, Font>(title.Font);

                strPrettyElement.AppendLine("objXLegend[\"style\"]=" + FontStyle.PrettyElement(font) + ";");
                strPrettyElement.AppendLine(strObjChart + "[\"x_legend\"]=objXLegend;");
            }

            return strPrettyElement.ToString();
        }
    }
}
