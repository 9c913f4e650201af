/*
 * Emits JavaScript for a single OFC hbar_stack element that covers every series of a graph. Each
 * series feeds three parallel lists: a JavaScript Array of quoted value-range strings, a colour
 * array and a key array built by Key.GenPrettyKey, all in series order. The values are resolved at
 * run time by fed.getBarStackValuesData, which also receives nXMin, a name this snippet does not
 * declare. In standalone mode the element goes into a new collBarStack collection that becomes the
 * chart object's elements.
 */
#region Using Directives

using System.Linq;
using System.Text;

#endregion
using Taltanor.WebChart.OFC.Util;
namespace Taltanor.WebChart.OFC.Bar
{
    /// <summary>
    /// OFC:Bar_Stacked Chart 생성하는 Class
    /// </summary>
    public class BarStacked : IOfcType
    {
        private static BarStacked _BarStacked;
        private BarStacked()
        {
        }

        /// <summary>
        /// Lazily creates the single instance; repeated calls return the same object.
        /// </summary>
        public static BarStacked Init()
        {
            if (_BarStacked == null) _BarStacked = new BarStacked();
            return _BarStacked;
        }

        #region IOfcType 멤버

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
                sbSnippet.AppendLine(string.Format("var {0}=new Collection();", "collBarStack"));

            sbValues.Append("new Array(");
            sbColours.Append("[");
            sbKeys.Append("[");

            int nSeriesCnt = graph.SeriesCollection.Count;
            // With no series the three lists stay empty and close as "new Array()", "[]" and "[]".
            if (nSeriesCnt > 0)
            {
                foreach (Series series in graph.SeriesCollection)
                {
                    sbValues.Append("\"" + series.Value.Data + "\"");
                    sbColours.Append("\"" + series.Interior.ColorCode + "\"");
                    sbKeys.Append(Key.GenPrettyKey(series.Interior.ColorCode, series.Caption.Data, fFont_Size));

                    // A comma is written after every series except the last; with 3 series, commas
                    // follow positions 0 and 1, giving "a","b","c".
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

            string strBarStack = "barStack";
            sbSnippet.AppendLine("var " + strBarStack + "={};\n" + strBarStack + "[\"type\"]=\"hbar_stack\";");
            sbSnippet.AppendLine(strBarStack + "[\"alpha\"]=0.8;");
            sbSnippet.AppendLine(strBarStack + "[\"colours\"]=" + sbColours + ";");
            // The tip is an OFC template; the #key#, #val# and #total# placeholders are filled in
            // by the chart, not here.
            sbSnippet.AppendLine(strBarStack + "[\"tip\"]=\"#key#<br>#val# / #total#\";");
            // Index i of the values Array lines up with index i of the colours and keys arrays,
            // because all three are filled in the same loop.
            sbSnippet.AppendLine(string.Format("{0}[\"values\"]=fed.getBarStackValuesData({1},nXMin);", strBarStack,sbValues));
            sbSnippet.AppendLine(strBarStack + "[\"keys\"]=" + sbKeys + ";");
            if (!bOnMixed)
            {
                sbSnippet.AppendLine("collBarStack.add(" + strBarStack + ");");
            }

            if (!bOnMixed)
                sbSnippet.AppendLine(jsObjChart + "[\"elements\"]=collBarStack.me();");

            return sbSnippet.ToString();
        }

        #endregion

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public static string ElementValues
        {
            get
            {
                return "";
            }
        }
    }
}
