/*
 * Emits JavaScript for one OFC bar_stack element that stacks every series of a graph into columns.
 * Values, colours and keys are gathered per series into three parallel lists, comma-joined in
 * series order, and the values are resolved at run time by fed.getColumnStackValuesData. In
 * standalone mode a new collCStacked collection holds the element and becomes the chart object's
 * elements. With a mixed collection name, that collection is not created and elements are not set
 * here.
 */
#region Using Directives

using System;
using System.Linq;
using System.Text;

#endregion
using Taltanor.WebChart.OFC.Util;
namespace Taltanor.WebChart.OFC.Column
{
    /// <summary>
    /// OFC:column_stacked + O:line(s) combo Chart 생성하는 Class
    /// </summary>
    public class ColumnStacked : IOfcType
    {
        private static ColumnStacked _ColumnStacked;
        private ColumnStacked()
        {
        }

        /// <summary>
        /// Creates the single instance on first use and returns the same object afterward.
        /// </summary>
        public static ColumnStacked Init()
        {
            if (_ColumnStacked == null) _ColumnStacked = new ColumnStacked();
            return _ColumnStacked;
        }

        #region IOfcType Members

        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            StringBuilder sbValues = new StringBuilder();
            StringBuilder sbColours = new StringBuilder();
            StringBuilder sbKeys = new StringBuilder();
            StringBuilder sbSnippet = new StringBuilder();

            bool bOnMixed = false;
            if (jsCollMixChart.Length > 0)
            {
                bOnMixed = true;
            }
            if (!bOnMixed)
                sbSnippet.AppendLine(string.Format("var {0}=new Collection();", "collCStacked"));

            sbValues.Append("new Array(");
            sbColours.Append("[");
            sbKeys.Append("[");

            int nSeriesCnt = graph.SeriesCollection.Count;
            // Zero series leaves the lists empty: "new Array()", "[]" and "[]".
            if (nSeriesCnt > 0)
            {
                foreach (Series series in graph.SeriesCollection)
                {
                    sbValues.Append("\"" + series.Value.Data + "\"");
                    sbColours.Append("\"" + series.Interior.ColorCode + "\"");
                    // Each key pairs the series colour with its caption, sized by the legend font
                    // size.
                    sbKeys.Append(OFC.Util.Key.GenPrettyKey(series.Interior.ColorCode, series.Caption.Data, fFont_Size));

                    // The position check keeps a comma off the last item; for 2 series the output
                    // is "r1","r2" with a single comma.
                    if (graph.SeriesCollection.IndexOf(series) < nSeriesCnt - 1)
                    {
                        sbValues.Append(",");
                        sbColours.Append(",");
                        sbKeys.Append(",");
                    }
                }
            }
            sbValues.Append(")");
            sbColours.Append("]");
            sbKeys.Append("]");

            string strColumnStack = "cstack";
            sbSnippet.AppendLine("var " + strColumnStack + "={};\n" + strColumnStack + "[\"type\"]=\"bar_stack\";");
            sbSnippet.AppendLine(strColumnStack + "[\"alpha\"]=0.8;");
            sbSnippet.AppendLine(strColumnStack + "[\"colours\"]=" + sbColours + ";");
            // No minimum-x argument is passed here, so the feeder receives only the Array of range
            // strings.
            sbSnippet.AppendLine(string.Format("{0}[\"values\"]=fed.getColumnStackValuesData({1});",strColumnStack, sbValues));
            sbSnippet.AppendLine(strColumnStack + "[\"keys\"]=" + sbKeys + ";");
            if (!bOnMixed)
            {
                sbSnippet.AppendLine("collCStacked.add(" + strColumnStack + ");");
            }

            if (!bOnMixed) 
                sbSnippet.AppendLine(jsObjChart + "[\"elements\"]=collCStacked.me();");

            return sbSnippet.ToString();
        }

        #endregion
    }
}
