namespace Taltanor.WebChart.OFC.Radar
{
    public partial class RadarArea : IOfcType
    {
        /// <summary>
        /// Lazy singleton. PrettyGraphElement is implemented in another part of this partial class.
        /// </summary>
        private static RadarArea _RadarArea;
        public static RadarArea Init() { if (_RadarArea == null) _RadarArea = new RadarArea(); return _RadarArea; }

        /// <summary>
        /// Radar series like RadarPoint, each drawn as a filled area.
        /// </summary>
        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            System.Text.StringBuilder strOut = new System.Text.StringBuilder();
            string jsCollRadar = "coll" + graph.Type; strOut.AppendLine("var " + jsCollRadar + "=new Collection();");
            foreach (Series series in graph.SeriesCollection)
            {
                string jsObjR = "eRadarArea" + series.Index;
                strOut.AppendLine(string.Format("var {0}={{}};{0}[\"type\"]=\"area\";{0}[\"colour\"]=\"{1}\";{0}[\"fill\"]=\"{1}\";{0}[\"fill-alpha\"]=0.5;", jsObjR, Util.OfcHelper.CleanJString(series.Interior.ColorCode)));
                strOut.Append(string.Format("{0}[\"text\"]=\"{1}\";{0}[\"width\"]={2};{0}[\"loop\"]=true;", jsObjR, Util.OfcHelper.CleanJString(series.Name), series.Line.Weight));
                strOut.AppendLine(string.Format("{0}[\"values\"]=fed.getValues(\"\",{1},fed.radar);", jsObjR, Util.OfcHelper.BuildDataRange(series.Value.Data)));
                strOut.AppendLine(string.Format("{0}.add({1});", jsCollRadar, jsObjR));
            }
            strOut.AppendLine(string.Format("{0}[\"elements\"]={1}.me();", jsObjChart, jsCollRadar));
            return strOut.ToString();
        }

    }
}
