/*
 * Emits JavaScript that defines one OFC bar element per series, so the series appear as clustered
 * columns. Each element gets its type, alpha, colour, an optional caption with font size, and a
 * value lookup that fed.getValues resolves when the script runs. Without a mixed collection name
 * the elements go into a new collCCluster collection assigned to the chart's elements. With one,
 * they are added to that collection and the caller sets elements.
 */
#region Using Directives

using System.Linq;
using System.Text;

#endregion
using Taltanor.WebChart.OFC.Util;
namespace Taltanor.WebChart.OFC.Column
{
    /// <summary>
    /// OFC:bar(clustered column) Chart 생성하는 Class
    /// </summary>
    public class ColumnClustered : IOfcType
    {
        private static ColumnClustered _ColumnClustered;
        private ColumnClustered()
        {
        }

        /// <summary>
        /// Lazily creates the single instance and returns it on every later call.
        /// </summary>
        public static ColumnClustered Init()
        {
            if (_ColumnClustered == null) _ColumnClustered = new ColumnClustered();
            return _ColumnClustered;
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
                sbSnippet.AppendLine(string.Format("var {0}=new Collection();", "collCCluster"));

            string strColumnSeriesName;
            foreach (Series series in graph.SeriesCollection)
            {
                // Variable names come from series.Index, for example columnSeries0 and
                // columnSeries1, so the indices must differ for each element to keep its own
                // variable.
                strColumnSeriesName = "columnSeries" + series.Index;
                sbSnippet.AppendLine("var " + strColumnSeriesName + "={};\n" + strColumnSeriesName + "[\"type\"]=\"bar\";");
                sbSnippet.AppendLine(strColumnSeriesName + "[\"alpha\"]=0.8;");
                sbSnippet.AppendLine(strColumnSeriesName + "[\"colour\"]=\"" + series.Interior.ColorCode + "\";");
                // A caption is emitted only when the legend font size is positive and the caption
                // is non-empty; a size of 0 hides every series caption.
                if (fFont_Size > 0 && !string.IsNullOrEmpty(series.Caption.Data))
                {
                    // A caption that contains a double quote is written as an escaped literal; any
                    // other caption is passed to fed.getCaption, which decides its text when the
                    // script runs.
                    if (series.Caption.Data.Contains("\""))
                        sbSnippet.AppendLine(strColumnSeriesName + "[\"text\"]=\"" + OfcHelper.CleanJString(series.Caption.Data) + "\";");
                    else
                        sbSnippet.AppendLine(strColumnSeriesName + "[\"text\"]=fed.getCaption(\"" + OfcHelper.CleanJString(series.Caption.Data) + "\");");
                    sbSnippet.AppendLine(strColumnSeriesName + "[\"font-size\"]=" + fFont_Size + ";");
                }
                // The value data is quoted by AppendQuote and tagged with fed.column so the feeder
                // returns column-style values.
                sbSnippet.AppendLine(strColumnSeriesName + "[\"values\"]=fed.getValues(\"\"," + OfcHelper.AppendQuote(series.Value.Data) + ",fed.column);");
                if (!bOnMixed)
                {
                    sbSnippet.AppendLine("collCCluster.add(" + strColumnSeriesName + ");");
                }
                else
                {
                    sbSnippet.AppendLine(jsCollMixChart+".add(" + strColumnSeriesName + ");");
                }
            }
            if(!bOnMixed)
                sbSnippet.AppendLine(jsObjChart + "[\"elements\"]=collCCluster.me();");

            return sbSnippet.ToString();
        }

        #endregion
    }
}
