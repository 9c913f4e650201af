/*
 * Emits JavaScript that defines one OFC area element per series of a graph, through one shared
 * instance returned by Init. When jsCollMixChart is empty, the snippet creates its own
 * collAreaPoint collection, adds every element to it and assigns it to the chart object's elements
 * key. Otherwise each element is added to the named mixed collection, and setting elements is left
 * to the caller.
 */
#region Using Directives

using System.Text;

#endregion
namespace Taltanor.WebChart.OFC.Area
{
    public class AreaLinePoint : IOfcType
    {
        private static AreaLinePoint _LinePoint;
        private AreaLinePoint()
        {
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object afterward; the
        /// instance holds no per-chart state.
        /// </summary>
        public static AreaLinePoint Init()
        {
            if (_LinePoint == null) _LinePoint = new AreaLinePoint();
            return _LinePoint;
        }

        #region IOfcType 멤버

        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            StringBuilder sbSnippet = new StringBuilder();
            bool bOnMixed = false;
            // A non-empty collection name switches on mixed mode; a null name throws here because
            // Length is read directly.
            if (jsCollMixChart.Length > 0)
            {
                bOnMixed = true;
            }
            if (!bOnMixed)
            {
                sbSnippet.AppendLine(string.Format("var collAreaPoint=new Collection();", new object[0]));
            }

            string strArea;
            foreach (Series series in graph.SeriesCollection)
            {
                // The JavaScript variable name comes from the series index, so index 2 gives
                // eAlPoint2; two series with the same index would declare the same variable.
                strArea = "eAlPoint" + series.Index;
                sbSnippet.AppendLine(string.Format("var {0}={{}};{1}[\"type\"]=\"area\";{2}[\"colour\"]=\"{3}\";",
                    strArea, strArea, strArea, series.Interior.ColorCode));
                sbSnippet.AppendLine(string.Format("{0}[\"fill\"]=\"{1}\";{2}[\"fill-alpha\"]=\"{3}\"",
                    strArea, series.Interior.ColorCode, strArea, 0.5));
                sbSnippet.AppendLine(string.Format("{0}[\"text\"]=\"{1}\";", strArea, Util.OfcHelper.CleanJString(series.Name)));
                sbSnippet.AppendLine(string.Format("{0}[\"width\"]={1};", strArea, series.Line.Weight));
                // The data is not inlined: the range built by BuildDataRange is handed to
                // fed.getValues, which resolves the values when the script runs.
                sbSnippet.AppendLine(string.Format("{0}[\"values\"]=fed.getValues(\"\",{1},fed.line);",
                    strArea, Util.OfcHelper.BuildDataRange(series.Value.Data)));
                if (!bOnMixed)
                {
                    sbSnippet.AppendLine(string.Format("{0}.add({1});", "collAreaPoint", strArea));
                }
                else
                {
                    sbSnippet.AppendLine(string.Format("{0}.add({1});", jsCollMixChart, strArea));
                }
            }
            // Only in standalone mode does this snippet set elements, because in mixed mode the
            // caller assigns the shared collection once after every graph has added to it.
            if (!bOnMixed) 
                sbSnippet.AppendLine(string.Format("{0}[\"elements\"]={1}.me();", jsObjChart, "collAreaPoint"));
            return sbSnippet.ToString();
        }

        #endregion
    }
}
