/*
 * Emits JavaScript that defines one OFC bar_cylinder element per series, with alpha, colour, an
 * optional caption and a value lookup through fed.getValues. Without a mixed collection name the
 * elements are added to a new collCylinder collection that becomes the chart's elements. With one,
 * the collection is not created, and this method neither adds the elements to any collection nor
 * sets elements.
 */
#region Using Directives

using System.Text;

#endregion
using Taltanor.WebChart.OFC.Util;
namespace Taltanor.WebChart.OFC.Cylinder
{
    /// <summary>
    /// OFC:cylinder_bar(x) + line(s) combo Chart 생성하는 Class
    /// </summary>
    internal class CylinderColClustered : IOfcType
    {
        private static CylinderColClustered _CylinderColClustered;
        private CylinderColClustered()
        {
        }

        /// <summary>
        /// Lazily creates the single instance; later calls return the same object.
        /// </summary>
        public static CylinderColClustered Init()
        {
            if (_CylinderColClustered == null) _CylinderColClustered = new CylinderColClustered();
            return _CylinderColClustered;
        }

        #region IOfcType 멤버

        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            StringBuilder sbSnippet = new StringBuilder();
            bool bOnMixed = false;
            if (jsCollMixChart.Length > 0)
            {
                bOnMixed = true;
            }
            if (!bOnMixed)
                sbSnippet.AppendLine(string.Format("var {0}=new Collection();", "collCylinder"));

            string strColumnSeriesName;
            foreach (Series series in graph.SeriesCollection)
            {
                strColumnSeriesName = "cylinderSeries" + series.Index;
                sbSnippet.AppendLine("var " + strColumnSeriesName + "={};\n" + strColumnSeriesName + "[\"type\"]=\"bar_cylinder\";");

                sbSnippet.AppendLine(strColumnSeriesName + "[\"alpha\"]=0.8;");
                sbSnippet.AppendLine(strColumnSeriesName + "[\"colour\"]=\"" + series.Interior.ColorCode + "\";");
                // Caption and font size are written only when the legend font size is above 0 and
                // the caption has text.
                if (fFont_Size > 0 && !string.IsNullOrEmpty(series.Caption.Data))
                {
                    // A caption that is not a spreadsheet address is written as an escaped
                    // literal; an address is handed to fed.getCaption to be looked up at run time.
                    if (!OfcHelper.IsXLAddress(series.Caption.Data))
                        sbSnippet.AppendLine(strColumnSeriesName + "[\"text\"]=\"" + OfcHelper.CleanJString(series.Caption.Data) + "\";");
                    else
                        sbSnippet.AppendLine(strColumnSeriesName + "[\"text\"]=fed.getCaption(\"" + OfcHelper.CleanJString(series.Caption.Data) + "\");");
                    sbSnippet.AppendLine(strColumnSeriesName + "[\"font-size\"]=" + fFont_Size + ";");
                }
                // Uses fed.column, the same value mode the clustered column generator uses.
                sbSnippet.AppendLine(strColumnSeriesName + "[\"values\"]=fed.getValues(\"\"," + OfcHelper.AppendQuote(series.Value.Data) + ",fed.column);");
                if (!bOnMixed)
                {
                    sbSnippet.AppendLine("collCylinder.add(" + strColumnSeriesName + ");");
                }
            }
            if(!bOnMixed)
                sbSnippet.AppendLine(jsObjChart + "[\"elements\"]=collCylinder.me();");

            return sbSnippet.ToString();
        }

        #endregion
    }
}
