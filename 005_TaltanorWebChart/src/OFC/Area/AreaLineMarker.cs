using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Area
{
    public partial class AreaLineMarker :IOfcType
    {
        /// <summary>
        /// Area series like AreaLinePoint, each with its markers' dot style.
        /// </summary>
        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            System.Text.StringBuilder sbSnippet = new System.Text.StringBuilder();
            bool bOnMixed = jsCollMixChart.Length > 0;
            if (!bOnMixed) sbSnippet.AppendLine("var collAreaMarker=new Collection();");
            foreach (Series series in graph.SeriesCollection)
            {
                string strArea = "eAlMarker" + series.Index;
                sbSnippet.AppendLine(string.Format("var {0}={{}};{0}[\"type\"]=\"area\";{0}[\"colour\"]=\"{1}\";", strArea, series.Interior.ColorCode));
                sbSnippet.AppendLine(string.Format("{0}[\"fill\"]=\"{1}\";{0}[\"fill-alpha\"]=\"{2}\";", strArea, series.Interior.ColorCode, 0.5));
                sbSnippet.AppendLine(string.Format("{0}[\"text\"]=\"{1}\";", strArea, OfcHelper.CleanJString(series.Name)));
                sbSnippet.AppendLine(string.Format("{0}[\"width\"]={1};", strArea, series.Line.Weight));
                Marker marker = series.Marker;
                string pointname = "objDotStyleAreaMarker" + series.Index;
                sbSnippet.AppendLine(DotStyle.ToPrettyString(ref marker, pointname, series.Interior.ColorCode) + strArea + "[\"dot-style\"]=" + pointname + ";");
                sbSnippet.AppendLine(string.Format("{0}[\"values\"]=fed.getValues(\"\",{1},fed.line);", strArea, OfcHelper.BuildDataRange(series.Value.Data)));
                sbSnippet.AppendLine(string.Format("{0}.add({1});", bOnMixed ? jsCollMixChart : "collAreaMarker", strArea));
            }
            if (!bOnMixed) sbSnippet.AppendLine(string.Format("{0}[\"elements\"]=collAreaMarker.me();", jsObjChart));
            return sbSnippet.ToString();
        }
    }
}
