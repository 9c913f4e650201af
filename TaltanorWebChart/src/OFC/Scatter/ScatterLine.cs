/*
 * Generates OFC "scatter_line" JavaScript for every series of a graph: the line colour, an
 * optional caption, a dot style built from the series marker, and x/y values from the category and
 * value ranges. With an empty mix collection name, the elements go into collScatterLine, which
 * becomes the chart's "elements"; otherwise each element is added to the named mix collection.
 */
using System.Text;
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Scatter
{
    public class ScatterLine : IOfcType 
    {
        private static ScatterLine _ScatterLine;

        private ScatterLine() { }
        public static ScatterLine Init()
        {
            if (_ScatterLine == null) _ScatterLine = new ScatterLine();
            return _ScatterLine;
        }

        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            System.Text.StringBuilder str = new StringBuilder();
            bool bMix= false;
            if(jsCollMixChart.Length>0)
            {
                bMix=true;
            }
            if(!bMix)
            {
                str.AppendLine(string.Format("var collScatterLine=new Collection();"));
            }
            Marker marker;
            foreach (Series series in graph.SeriesCollection)
            {
                // Every series reuses the names objSLine and objDSLine. Redeclaring with var
                // creates a fresh object on each pass, and the earlier one survives because it was
                // already added to a collection. The doubled braces give {}.
                str.AppendFormat("var {0}={{}};\n{0}[\"type\"]=\"scatter_line\";\n{0}[\"colour\"]=\"{1}\";", "objSLine", series.Line.ColorCode);
                marker= series.Marker;
                if (fFont_Size > 0)
                {
                    if (!string.IsNullOrEmpty(series.Caption.Data))
                    {
                        if (!Taltanor.WebChart.OFC.Util.OfcHelper.IsXLAddress(series.Caption.Data))
                            str.AppendFormat("{0}[\"text\"]=\"{1}\";", "objSLine", Taltanor.WebChart.OFC.Util.OfcHelper.CleanJString(series.Caption.Data));
                        else
                            str.AppendFormat("{0}[\"text\"]=fed.getCaption(\"{1}\");", "objSLine", series.Caption.Data);
                        str.AppendFormat("{0}[\"font-size\"]={1};", "objSLine", fFont_Size);
                    }
                }
                // The DotStyle output must define objDSLine for the assignment that follows. The
                // tip set on the next line still shows under dot-style because both names refer to
                // the same JS object.
                str.AppendLine(Taltanor.WebChart.OFC.Util.DotStyle.ToPrettyString(ref marker,"objDSLine",series.Line.ColorCode) + "objSLine[\"dot-style\"]=objDSLine;");
                str.AppendFormat("{0}[\"tip\"]=\"(#x#,#y#)\";","objDSLine");
                // Without a category range, the x values come from fed.getConstantArray over the
                // value range string, which is placed directly between quotes instead of going
                // through AppendQuote.
                if (!string.IsNullOrEmpty(series.Category.Data))
                    str.AppendLine(string.Format("{0}[\"values\"]=fed.getValues({1},{2},fed.scatter);", "objSLine",
                        Taltanor.WebChart.OFC.Util.OfcHelper.AppendQuote(series.Category.Data),
                        Taltanor.WebChart.OFC.Util.OfcHelper.AppendQuote(series.Value.Data)));
                else
                    str.AppendLine(string.Format("{0}[\"values\"]=fed.getValues(fed.getConstantArray(\"{1}\"),\"{1}\",fed.scatter);", "objSLine", series.Value.Data));
                if (!bMix)
                {
                    str.AppendFormat("{0}.add({1});", "collScatterLine", "objSLine");
                }
                else
                {
                    str.AppendLine(jsCollMixChart + ".add(objSLine);");
                }
            }
            if (!bMix) str.AppendLine(jsObjChart + "[\"elements\"]=collScatterLine.me();");
            return str.ToString();
        }

        /// <summary>
        /// Returns an empty string and sets scriptElementID to empty for any graph.
        /// </summary>
        public string PrettySingleElement(ref Graph graph,out string scriptElementID)
        {
            scriptElementID ="";
            return "";
        }
    }
}
