/*
 * Produces the complete OFC script for a radar chart and wraps it in a TaltanorV2WebChart together
 * with sheet, position, padding, size and type details. Init must run before
 * GetTaltanorV2WebChart. Init stores the chart, the sheet ID and name, and the radar element
 * builder in static fields that the shared singleton then reads, so each Init replaces the
 * previous chart's state. GetTaltanorV2WebChart writes the chart object, an optional background
 * and title, the first graph's series, the first axis with its range and category labels, and the
 * closing script. Any exception is logged and the partly filled result is returned.
 */
using System;
using System.Text;
using Taltanor.WebChart.OFC.Util;
using TaltanorUtil;

namespace Taltanor.WebChart.OFC.Radar
{
    public class RadarFactory : IChartFactory
    {
        private static RadarFactory _RadarFactory;
        private static WebChart _WebChart;
        private static IOfcType _Radar;
        private static short _SheetID;
        private static string _SheetName;
        private static string _strMessage;

        public static RadarFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName)
        {
            _WebChart = webChart;
            _SheetID = shtSheetID;
            _SheetName = strSheetName;
            _strMessage = null;
            // Every listed subtype uses RadarPoint, and "Filled" also records a message. An
            // unmatched value leaves _Radar as an earlier Init set it, or null if none ran.
            switch (webChart.SubType1)
            {
                case "Standard":
                        _Radar = RadarPoint.Init();
                    break;
                case "Filled":
                    _Radar = RadarPoint.Init();
                    _strMessage = "Area Filled Chart is is not supported";
                    break;
                case "Markers":
                    _Radar = RadarPoint.Init();
                    break;
            }
            if (_RadarFactory == null) _RadarFactory = new RadarFactory();
            return _RadarFactory;
        }

        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, formats collFormats)
        {
            TaltanorV2WebChart objTaltanorV2WebChart = new TaltanorV2WebChart();
            // This is read before the try block, so an exception here reaches the caller instead
            // of the logger.
            Taltanor.WebChart.Legend oLegend = _WebChart.Chart.Legend;
            StringBuilder strBuilder = new StringBuilder();
            try
            {
                objTaltanorV2WebChart.setDescription(_SheetID, Taltanor.WebChart.Util.WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName, _WebChart.Index, _WebChart.Top, _WebChart.Left, true);
                objTaltanorV2WebChart.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
                objTaltanorV2WebChart.setPadding(_WebChart.tpadding, _WebChart.lpadding);
                objTaltanorV2WebChart.setFrameWorkName("OFC");
                objTaltanorV2WebChart.setType("Radar", _WebChart.SubType1, string.Empty);
                objTaltanorV2WebChart.setSize(Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Height), Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Width));
                objTaltanorV2WebChart.Message = _strMessage;
                // ToUpper makes the check case-insensitive, so "html" or "AspNet" adds the head
                // div here and the ID-specific closing script at the end; any other value gets the
                // plain closing script.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strBuilder.AppendLine(Taltanor.WebChart.OFC.Util.OfcHelper.showHeadDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding));

                strBuilder.Append(Taltanor.WebChart.Util.WebChartHelper.GetWebChartFxName(_SheetID, _WebChart.Index));
                strBuilder.Append("var fed = new Feeder(co);\n");
                // The doubled braces are format escapes, producing var objRadarChart={};.
                strBuilder.AppendFormat("var {0}={{}};", "objRadarChart");
                if (!string.IsNullOrEmpty(_WebChart.Chart.ChartArea.Interior.ColorCode))
                {
                    strBuilder.AppendFormat("{0}[\"bg_colour\"]=\"{1}\";", "objRadarChart", _WebChart.Chart.ChartArea.Interior.ColorCode);
                }
                //== title
                if (_WebChart.Chart.Title != null)
                {
                    strBuilder.AppendLine(Taltanor.WebChart.OFC.Util.ChartTitle.PrettyElement(_WebChart.Chart.Title, "objRadarChart"));
                }

                //== plot area 
                //  graph
                Graph graph = _WebChart.Chart.PlotArea.GraphCollection[0];
                // Only GraphCollection[0] is rendered. The legend font size is passed for
                // captions, and the mix collection name is empty.
                strBuilder.AppendLine(_Radar.PrettyGraphElement(ref graph,"objRadarChart",oLegend.Font.Size,""));

                string strLabelRange = Taltanor.WebChart.OFC.Util.OfcHelper.GetCategoryRange(ref _WebChart);

                Axis ax;
                // With no axis, the result is marked unsupported with an error message, and the
                // throw jumps to the catch, so Value is never assigned.
                if (_WebChart.Chart.PlotArea.AxisCollection.Count > 0) { ax = _WebChart.Chart.PlotArea.AxisCollection[0]; } 
                else { objTaltanorV2WebChart.support = false; _strMessage = objTaltanorV2WebChart.Message = "chart Axis Error: no axis"; throw new Exception("chart Axis Error: no axis"); }
                strBuilder.AppendLine(OfcHelper.GenMinMaxStep(ref ax, string.Empty, false, "Y", false));
                strBuilder.AppendLine(RadarAxis.GenAxis(ref ax, "objRadarChart", strLabelRange));

                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strBuilder.AppendLine(Taltanor.WebChart.OFC.Util.OfcHelper.showClosingScript(_SheetID, _WebChart.Index, "objRadarChart"));
                else
                    strBuilder.Append(Taltanor.WebChart.OFC.Util.OfcHelper.showClosingScript("objRadarChart"));

                objTaltanorV2WebChart.Value = strBuilder.ToString();
            }
            catch (Exception ex)
            {
                ExceptionLogger.UnexpectedException(ex);
            }
            return objTaltanorV2WebChart;
        }
    }
}
