/*
 * Writes the OFC script for scatter series drawn as lines, taking x from each series' category
 * range and y from its value range. Standing alone, it gathers the series in its own collection
 * and sets the chart's elements. Inside a mixed chart, it adds them to the caller's collection
 * instead.
 */
using System.Text;
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Scatter
{
    public class ScatterNoMarker : IOfcType
    {
        private static ScatterNoMarker _ScatterPoint;
        private ScatterNoMarker() { }
        public static ScatterNoMarker Init() { if (_ScatterPoint == null)_ScatterPoint = new ScatterNoMarker(); return _ScatterPoint; }
        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            StringBuilder strOut = new StringBuilder();
            // A non-empty collection name switches to mixed mode, where the caller owns both the
            // collection and the elements assignment.
            bool bMixGraph = false; if (jsCollMixChart.Length > 0) bMixGraph = true;
            // objSNoMarker is redeclared for every series; each object is added to a collection
            // before the next declaration replaces it.
            if (!bMixGraph) strOut.AppendLine(string.Format("var {0}=new Collection();", "collScatterNoMarker")); string jsObjS = "objSNoMarker";
            foreach (Series series in graph.SeriesCollection)
            {
                strOut.AppendFormat("var {0}={{}};\n{0}[\"type\"]=\"scatter_line\";", jsObjS);
                strOut.AppendFormat("{0}[\"alpha\"]=0.8;", jsObjS);
                strOut.AppendFormat("{0}[\"colour\"]=\"{1}\";", jsObjS, OfcHelper.CleanJString(series.Line.ColorCode));
                // Series text is written only with a positive font size and a caption. A caption
                // that IsXLAddress accepts goes to fed.getCaption instead of being written
                // literally.
                if (fFont_Size > 0f && !string.IsNullOrEmpty(series.Caption.Data))
                {
                    if (!OfcHelper.IsXLAddress(series.Caption.Data)) strOut.AppendFormat("{0}[\"text\"]=\"{1}\";", jsObjS, OfcHelper.CleanJString(series.Caption.Data));
                    else strOut.AppendFormat("{0}[\"text\"]=fed.getCaption(\"{1}\");", jsObjS, OfcHelper.CleanJString(series.Caption.Data));
                    strOut.AppendFormat("{0}[\"font-size\"]={1};", jsObjS, fFont_Size);
                }
                string jsObjDotS = "objDSNoMarker"; Marker vMarker = series.Marker;
                strOut.AppendLine(DotStyle.ToPrettyString(ref vMarker, jsObjDotS, series.Line.ColorCode) + jsObjS + "[\"dot-style\"]=" + jsObjDotS + ";");
                // The tip is set on the dot-style object after it is attached, which still takes
                // effect because the series holds a reference to the same object.
                strOut.AppendFormat("{0}[\"tip\"]=\"(#x#,#y#)\";", jsObjDotS);
                // Without a category range, a constant array built from the value range supplies
                // the x values.
                if (!string.IsNullOrEmpty(series.Category.Data))
                    strOut.AppendFormat("{0}[\"values\"]=fed.getValues({1},{2},fed.scatter);", jsObjS,
                        OfcHelper.AppendQuote(series.Category.Data),
                        OfcHelper.AppendQuote(series.Value.Data));
                else
                    strOut.AppendFormat("{0}[\"values\"]=fed.getValues(fed.getConstantArray(\"{1}\"),\"{1}\",fed.scatter);", jsObjS, OfcHelper.CleanJString(series.Value.Data));
                if (!bMixGraph) strOut.AppendLine("collScatterNoMarker.add(objSNoMarker);");
                else strOut.AppendLine(jsCollMixChart + ".add(objSNoMarker);");
            }
            if (!bMixGraph) strOut.AppendLine(jsObjChart + "[\"elements\"]=collScatterNoMarker.me();");
            return strOut.ToString();
        }
    }
}
