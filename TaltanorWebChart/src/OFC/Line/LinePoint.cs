/*
 * Emits the JavaScript for one OFC "line" element per series, using the series line colour and
 * weight, its name as the text and its value range. With an empty mix collection name, the
 * elements are gathered in collLinePoint and set as the chart's "elements". Otherwise each element
 * is added to the named mix collection and goes on the right axis when the graph's axis group is
 * "Secondary".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Line
{
	class LinePoint : IOfcType
	{
        private static LinePoint _LinePoint;

        private LinePoint() { }

        /// <summary>
        /// Lazily creates the single shared instance and returns it on every later call.
        /// </summary>
        public static LinePoint Init()
        {
            if (_LinePoint == null) _LinePoint = new LinePoint();
            return _LinePoint;
        }

        public string PrettyGraphElement(ref Graph graph,string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
           bool bMix = false;
           if(jsCollMixChart.Length>0)
           {
               bMix=true;
           }
           if(!bMix)
            {
                str.AppendLine(string.Format("var {0}=new Collection();","collLinePoint"));
            }
            string jsElement;
            foreach (Series series in graph.SeriesCollection)
            {
                // The variable name comes from the series index, e.g. LinePoint0, so each series
                // in one script gets its own variable.
                jsElement = "LinePoint" + series.Index;
                str.Append("var " + jsElement + "={};\n" + jsElement + "[\"type\"]=\"line\";\n"+ jsElement + "[\"colour\"]=");
                str.AppendLine("\""+series.Line.ColorCode+"\";");
                // Unlike the caption-based builders, the text here is always the escaped series
                // name, whatever the font size.
                str.Append(jsElement + "[\"text\"]=\""+Taltanor.WebChart.OFC.Util.OfcHelper.CleanJString(series.Name)+"\";");
                str.Append(jsElement + "[\"width\"]=" + series.Line.Weight + ";");
                str.AppendLine(jsElement + "[\"values\"]=fed.getValues(\"\"," + Taltanor.WebChart.OFC.Util.OfcHelper.BuildDataRange(series.Value.Data) + ",fed.line);");
                if(!bMix)
                {
                    str.AppendLine("collLinePoint.add(" + jsElement + ");");
                }
                else
                {
                    // Only mix output carries the axis key, and the comparison with "Secondary" is
                    // exact and case-sensitive.
                    if(graph.AxisGroup=="Secondary")
                    {
                        str.AppendLine(jsElement + "[\"axis\"]=\"right\";");
                    }
                    str.AppendLine(jsCollMixChart+".add(" + jsElement + ");");
                }
              }
            if(!bMix) str.AppendLine(jsObjChart + "[\"elements\"]=collLinePoint.me();");
            return str.ToString();
        }
    }
}
