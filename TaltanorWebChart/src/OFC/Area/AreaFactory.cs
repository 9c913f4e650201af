/*
 * Produces the JavaScript that draws an area chart with the OFC library. Init stores the chart and
 * sheet details in static fields and picks the series renderer. GetTaltanorV2WebChart fills the
 * entity's descriptive fields, then builds a script that declares a Feeder and creates the chart
 * object objAreaChart. The script then gathers primary-axis settings, background, title, series
 * elements and legend, and ends with a closing script. Because the state is static, each call
 * describes the chart from the most recent Init.
 */
using System;
using System.Text;


using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Area
{
    public class AreaFactory : Taltanor.WebChart.IChartFactory
    {
        #region Init
        private static Taltanor.WebChart.OFC.Area.AreaFactory _AreaFactory;
        private static bool _bChartSupport = false;
        private static WebChart _WebChart;
        private static IOfcType _Area;
        private static short _SheetID;
        private static string _SheetName;
        public static AreaFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName)
        {
            _WebChart = webChart;
            _SheetID = shtSheetID;
            _SheetName = strSheetName;
            _bChartSupport = true;
            // Every subtype maps to AreaLinePoint; "3D" is drawn flat.
            switch (webChart.SubType1) 
            {                
                case "Stacked":
                case "100% Stacked":
                    _Area = AreaLinePoint.Init();
                    break;
                case "Markers":
                case "MarkersStackted":
                case "100% MarkersStacked":
                    _Area = AreaLinePoint.Init();
                    break;
                case "3D":
                    _Area = AreaLinePoint.Init(); break;
                default:
                    _Area = AreaLinePoint.Init(); break;
            }
            if (_AreaFactory == null) _AreaFactory = new AreaFactory();
            return _AreaFactory;
        }
        #endregion
        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, TaltanorUtil.formats collFormats)
        {
            TaltanorV2WebChart entity = new TaltanorV2WebChart(); 
            StringBuilder strOut = new StringBuilder();
            // Read before the try block, so a chart without a Chart object throws to the caller
            // here rather than being logged.
            Legend _Legend = _WebChart.Chart.Legend;
            string jsChartXAxis = null; string jsLegend = null; string yJson = null; string jsRootLinesTuple = null;
            try
            {
                entity.setDescription(_SheetID, Taltanor.WebChart.Util.WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName, _WebChart.Index, _WebChart.Top, _WebChart.Left, _bChartSupport );
                entity.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
                entity.setPadding(_WebChart.tpadding, _WebChart.lpadding);
                entity.setFrameWorkName("OFC");
                entity.setType("Area", _WebChart.SubType1, string.Empty);
                entity.setSize(Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Height), Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Width));
                if (!_bChartSupport)
                {
                    // The placeholder label joins type and subtype, e.g. "Area" with subtype
                    // "Stacked" gives "AreaStacked".
                    entity.Value = Taltanor.WebChart.Util.WebChartHelper.showHeadNoChartDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding, "Area" + _WebChart.SubType1);
                    return entity;
                }
                // ToUpper makes the match case-insensitive, so "html" or "AspNet" also get the
                // positioned wrapper div and the matching closing script at the end.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strOut.AppendLine(OfcHelper.showHeadDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding));
                strOut.Append(Taltanor.WebChart.Util.WebChartHelper.GetWebChartFxName(_SheetID, _WebChart.Index));
                strOut.Append("var fed = new Feeder(co);\n");
                // The same literal name is passed to both closing-script calls below; all three
                // must change together.
                string jsObjAreaChart = "objAreaChart";
                strOut.AppendFormat("var {0}={{}};", jsObjAreaChart );
                // Only the first graph is drawn. An empty GraphCollection throws here, and the
                // catch block then logs it.
                Graph graph = _WebChart.Chart.PlotArea.GraphCollection[0];
                foreach (Axis axis in _WebChart.Chart.PlotArea.AxisCollection)
                {
                    // Only primary axes are read; if several primary category or value axes exist,
                    // the last one seen wins.
                    if (axis.AxisGroup == "Primary" && axis.Type == "Category")
                    {
                        // The X-axis script is made only when there are series and the category
                        // range is neither empty nor all-empty. Otherwise jsChartXAxis stays null,
                        // and AppendLine later adds just a line break.
                        Axis _XAxis = axis; if (graph.SeriesCollection.Count > 0)
                        {
                            string strValueRange = OfcHelper.GetCategoryRange(ref _WebChart);
                            if (!string.IsNullOrEmpty(strValueRange))
                            {
                                if( ! OfcHelper.checkEmptyRange(strValueRange))
                                    jsChartXAxis = Xaxis.PrettyElement(ref _XAxis, strValueRange, "line", jsObjAreaChart, false, collFormats);//for Category
                            }
                        }
                    }
                    if (axis.AxisGroup == "Primary" && axis.Type == "Value")
                    {
                        Axis _YAxis = axis;
                        // The Y-axis scale is built from the ranges GetValueRanges returns for the
                        // "Primary" group.
                        yJson = Yaxis.PrettyElement(ref _YAxis, jsObjAreaChart, OfcHelper.GetValueRanges(ref _WebChart, "Primary"), false, collFormats);
                    }
                }
                if (!string.IsNullOrEmpty(_WebChart.Chart.ChartArea.Interior.ColorCode))
                {
                    strOut.AppendFormat("{0}[\"bg_colour\"]=\"{1}\";", jsObjAreaChart, OfcHelper.CleanJString(_WebChart.Chart.ChartArea.Interior.ColorCode));
                }
                // A title with an empty caption is skipped; a non-null title must have a non-null
                // Caption, or this check throws.
                if (_WebChart.Chart.Title != null)
                    if (!string.IsNullOrEmpty(_WebChart.Chart.Title.Caption.Data))
                    {
                        strOut.AppendLine(ChartTitle.PrettyElement(_WebChart.Chart.Title, jsObjAreaChart));
                    }
                // A legend of zero height counts as hidden, so no legend object is attached.
                bool bLegend = false; if (_Legend.Height > 0f) { bLegend = true; }
                // The legend font size is passed to the renderer whether or not the legend is
                // shown.
                strOut.AppendLine(_Area.PrettyGraphElement(ref graph, jsObjAreaChart, _Legend.Font.Size, ""));
                if (bLegend)
                {
                    strOut.AppendLine(Util.Legend.PrettyElement(ref _Legend, jsObjAreaChart));
                    strOut.AppendFormat("{0}[\"legend\"]=objLegend;", jsObjAreaChart);
                }
                strOut.AppendLine(jsRootLinesTuple);
                // Axis scripts follow the elements and legend, and the closing script must stay
                // last.
                strOut.AppendLine(jsChartXAxis); strOut.AppendLine(jsLegend); strOut.AppendLine(yJson);
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET") strOut.AppendLine(OfcHelper.showClosingScript(_SheetID, _WebChart.Index,"objAreaChart"));
                else strOut.Append(OfcHelper.showClosingScript("objAreaChart"));
                entity.Value = strOut.ToString();
            }
            catch (Exception unExcep)
            {TaltanorUtil.ExceptionLogger.UnexpectedException(unExcep); }
            // After an exception the entity keeps the fields set so far. Value is assigned only
            // after the whole script is built, so it never receives a partial script.
            return entity;
        }
    }
}
