/*
 * Emits JavaScript that declares one horizontal-bar object per series of a graph, with its type,
 * alpha, colour, optional caption and font size, and values pulled in the browser through the
 * feeder object `fed`. When no mix-chart collection name is passed, it gathers the series objects
 * into a "collBar" Collection and assigns that collection to the chart object's "elements". When a
 * mix-chart name is passed, only the per-series variables are emitted. Init hands out one shared
 * instance.
 */
using System;
using System.Text;
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Bar
{
    public class BarClustered: IOfcType
    {
        /// <summary>
        /// Lazily created shared instance that Init returns; the class keeps no per-chart state.
        /// </summary>
        private static BarClustered _BarClustered;
        #region private constructor

        private BarClustered() { }
        #endregion

        public static BarClustered Init()
        {
            if (_BarClustered == null)
                _BarClustered = new BarClustered();
            return _BarClustered;
        }


        /// <summary>
        /// Pretty Chart Element For Bar Chart
        /// </summary>
        /// <param name="graph">graph</param>
        /// <param name="jsObjChart">Java Script OFC Chart Object ID</param>
        /// <returns>Javascript For Bar Chart</returns>
        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            StringBuilder strb = new StringBuilder();
            
            bool bInMixChart = false;
            if (jsCollMixChart.Length > 0)
            {
                bInMixChart = true;
            }
            if (!bInMixChart)
            {
                strb.AppendLine(string.Format("var {0}=new Collection();", "collBar"));
            }
            string strJsObjBarSeries;


            foreach (Series series in graph.SeriesCollection)
            {
                //bar object name
                strJsObjBarSeries = "eBarSeries" + series.Index;
                // The variable name comes from the series index, so a series with Index 2 becomes
                // "eBarSeries2".
                strb.AppendFormat("var {0}={{}};\n{1}[\"type\"]=\"hbar\";", strJsObjBarSeries, strJsObjBarSeries);
                strb.AppendFormat("{0}[\"alpha\"]=0.8;", strJsObjBarSeries);
                strb.AppendFormat("{0}[\"colour\"]=\"{1}\";", strJsObjBarSeries, series.Interior.ColorCode);
                // A caption is written only when the font size is positive and the caption text is
                // non-empty, so a zero legend font size drops every series caption.
                if (fFont_Size > 0 && !String.IsNullOrEmpty(series.Caption.Data))
                {
                    // A caption that is a cell address is resolved in the browser by
                    // fed.getCaption. Any other caption is escaped by CleanJString and embedded as
                    // a literal.
                    if (!OfcHelper.IsXLAddress(series.Caption.Data))
                        strb.AppendFormat("{0}[\"text\"]=\"{1}\";", strJsObjBarSeries, OfcHelper.CleanJString(series.Caption.Data));
                    else strb.AppendFormat("{0}[\"text\"]=fed.getCaption(\"{1}\");", strJsObjBarSeries, series.Caption.Data);
                    strb.AppendFormat("{0}[\"font-size\"]={1};", strJsObjBarSeries, fFont_Size);
                }

                // The value array is reversed in the browser before it is stored, so the last data
                // point becomes the first bar element.
                strb.AppendFormat("{0}[\"values\"]=fed.getValues(\"\",{1},fed.bar).reverse();",
                    strJsObjBarSeries, OfcHelper.BuildDataRange(series.Value.Data));
                if (!bInMixChart)
                {
                    strb.AppendFormat("{0}.add({1});", "collBar", strJsObjBarSeries);
                }
            }
            if (!bInMixChart)
                strb.AppendFormat("{0}[\"elements\"]={1}.me();", jsObjChart, "collBar");
            return strb.ToString();
        }

    }
}
