/*
 * Generates OFC "scatter" JavaScript with one dot element per graph series: fixed alpha 0.8, a
 * colour from the marker background, an optional caption, a marker dot style, and x/y values from
 * the category and value ranges. With an empty mix collection name, the elements are collected in
 * collScatterMarker and set as the chart's "elements"; otherwise each element goes into the named
 * mix collection.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Scatter 
{
    public class ScatterMarker : IOfcType 
    {
        private static ScatterMarker _ScatterDot;

        private ScatterMarker() { }

        /// <summary>
        /// Returns one shared instance, created on the first call.
        /// </summary>
        public static ScatterMarker Init()
        {
            if (_ScatterDot == null) _ScatterDot = new ScatterMarker();
            return _ScatterDot;
        }
        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            bool bMix = false;
            if (jsCollMixChart.Length > 0)
            {
                bMix = true;
            }
            if (!bMix)
            {
                str.AppendLine(string.Format("var {0}=new Collection();", "collScatterMarker"));
            }
            string strMarkerColor;
            Marker marker;
            string miScatterMarker;
            foreach (Series series in graph.SeriesCollection)
            {
                // objSDot and objDSMarker are reused for every series; each var assignment makes a
                // fresh JS object, after the previous one has already been added to a collection.
                str.Append(string.Format("var {0}={{}};\n{0}[\"type\"]=\"scatter\";", "objSDot"));
                strMarkerColor = null;
                marker = series.Marker;
                // A background of exactly "FFFFFF" is replaced by "2F81C2". The match is
                // case-sensitive, so "ffffff" and any other value, including null, pass through
                // unchanged. The same colour feeds both the element and its dot style.
                if (marker.BGColorCode == "FFFFFF") { strMarkerColor = "2F81C2"; } else { strMarkerColor = marker.BGColorCode; }
                str.AppendFormat("{0}[\"alpha\"]=0.8;", "objSDot");
                str.AppendFormat("{0}[\"colour\"]=\"{1}\";", "objSDot", strMarkerColor);
                if (fFont_Size > 0)
                {
                    if (!string.IsNullOrEmpty(series.Caption.Data))
                    {
                        if (!Taltanor.WebChart.OFC.Util.OfcHelper.IsXLAddress(series.Caption.Data))
                            str.AppendFormat("{0}[\"text\"]=\"{1}\";", "objSDot", Taltanor.WebChart.OFC.Util.OfcHelper.CleanJString(series.Caption.Data));
                        else
                            str.AppendFormat("{0}[\"text\"]=fed.getCaption(\"{1}\");", "objSDot", series.Caption.Data);
                        str.AppendFormat("{0}[\"font-size\"]={1};", "objSDot", fFont_Size);
                    }
                }
                miScatterMarker = "objDSMarker";
                str.AppendLine(Taltanor.WebChart.OFC.Util.DotStyle.ToPrettyString(ref marker, miScatterMarker, strMarkerColor) + "objSDot[\"dot-style\"]=" + miScatterMarker + ";");
                // The tip is set on the dot-style object after it has been assigned to objSDot,
                // and objSDot still sees it because both refer to the same object.
                str.AppendFormat("{0}[\"tip\"]=\"(#x#,#y#)\";", miScatterMarker);
                // An empty category range makes the x values come from fed.getConstantArray over
                // the value range.
                if (!string.IsNullOrEmpty(series.Category.Data))
                    str.AppendLine(string.Format("{0}[\"values\"]=fed.getValues({1},{2},fed.scatter);", "objSDot",
                        Taltanor.WebChart.OFC.Util.OfcHelper.AppendQuote(series.Category.Data),
                        Taltanor.WebChart.OFC.Util.OfcHelper.AppendQuote(series.Value.Data)));
                else
                    str.AppendLine(string.Format("{0}[\"values\"]=fed.getValues(fed.getConstantArray(\"{1}\"),\"{1}\",fed.scatter);", "objSDot", series.Value.Data));
                if (!bMix)
                {
                    str.AppendLine("collScatterMarker.add(objSDot);");
                }
                else
                {
                    str.AppendLine(jsCollMixChart + ".add(objSDot);");
                }
            }
            if (!bMix) str.AppendLine(jsObjChart + "[\"elements\"]=collScatterMarker.me();");
            return str.ToString();
        }
	}
}
