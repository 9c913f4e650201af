/*
 * Writes the OFC script for radar series: one line-type object per series, each added to a
 * collection that becomes the chart's elements.
 */
using System.Text;


using Taltanor.WebChart.OFC.Util;


namespace Taltanor.WebChart.OFC.Radar
{
    public class RadarPoint : IOfcType
    {
        private static RadarPoint _RadarPoint;
        public static RadarPoint Init() { if (_RadarPoint == null) _RadarPoint = new RadarPoint(); return _RadarPoint; }
        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            StringBuilder strOut = new StringBuilder();
            // The collection name comes from the graph type, e.g. a type of "Radar" gives
            // collRadar.
            string jsCollRadar = "coll" + graph.Type; strOut.AppendLine("var " + jsCollRadar + "=new Collection();");
            string jsObjR;
            foreach (Series series in graph.SeriesCollection)
            {
                // Series indexes keep the variable names distinct: series 0 and 1 become eRadar0
                // and eRadar1.
                jsObjR = "eRadar" + series.Index;
                strOut.Append("var " + jsObjR + "={};\n" + jsObjR + "[\"type\"]=\"line\";\n" + jsObjR + "[\"colour\"]=");
                strOut.AppendLine("\"" + OfcHelper.CleanJString(series.Line.ColorCode) + "\";");
                strOut.Append(string.Format("{0}[\"text\"]=\"{1}\";", jsObjR, OfcHelper.CleanJString(series.Name)));
                strOut.Append(string.Format("{0}[\"width\"]={1};", jsObjR, series.Line.Weight));
                strOut.Append(string.Format("{0}[\"loop\"]=true;", jsObjR));
                // Radar values take an empty category argument; only the value range reaches the
                // feeder.
                strOut.AppendLine(string.Format("{0}[\"values\"]=fed.getValues(\"\",{1},fed.radar);", jsObjR, OfcHelper.BuildDataRange(series.Value.Data)));
                strOut.AppendLine(string.Format("{0}.add({1});", jsCollRadar, jsObjR));
            }
            // With no series, elements is still set, from an empty collection.
            strOut.AppendLine(string.Format("{0}[\"elements\"]={1}.me();", jsObjChart, jsCollRadar));
            return strOut.ToString();
        }
    }
}
