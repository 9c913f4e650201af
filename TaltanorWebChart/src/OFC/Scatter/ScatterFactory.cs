/*
 * Turns a scatter chart model into a TaltanorV2WebChart whose Value holds OFC JavaScript. The
 * static Init stores the chart and sheet in static fields, creates the shared instance, and picks
 * a marker, line or no-marker renderer from SubType1. GetTaltanorV2WebChart reads those fields, so
 * each chart needs its own Init first. Axes are not flipped: the primary category axis becomes x
 * and the primary value axis becomes y. Every chart is reported as supported, and no Message is
 * set.
 */
using System;
using System.Text;
using Taltanor.WebChart.OFC.Bar;
using Taltanor.WebChart.OFC.Util;
using Taltanor.WebChart.Util;

namespace Taltanor.WebChart.OFC.Scatter
{
    public class ScatterFactory : IChartFactory
    {
        #region private member variable

        private static WebChart _WebChart;
        private static ScatterFactory _ScatterFactory;
        private static IOfcType _Scatter;
        private static short _SheetID;
        private static string _SheetName;

        #endregion

        #region private constructor
        private ScatterFactory() { }

        #endregion

        #region public method

        /// <summary>
        /// The only entry point. It overwrites the shared static state on every call.
        /// </summary>
        public static ScatterFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName)
        {
            _WebChart = webChart;
            _SheetID = shtSheetID;
            _SheetName = strSheetName;
            if (_ScatterFactory == null)
                _ScatterFactory = new ScatterFactory();
            switch (_WebChart.SubType1)
            {
                // Smooth and straight variants map to the same renderers here, so these branches
                // do not distinguish smoothing.
                case "SmoothNoMarkers": case "LinesNoMarkers":
                    _Scatter = ScatterNoMarker.Init();
                    break;
                case "Smooth" : case "Lines":
                    _Scatter = ScatterLine.Init();
                    break;
                // "Marker" and any unmatched subtype both use the marker renderer.
                case "Marker":
                    _Scatter = ScatterMarker.Init();
                    break;
                default:
                    _Scatter = ScatterMarker.Init();
                    break;
            }
            return _ScatterFactory;
        }

        /// <summary>
        /// Reads the state set by Init. Exceptions raised inside the try are logged, and the result
        /// is returned with Value possibly unset.
        /// </summary>
        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, TaltanorUtil.formats collFormats)
        {
            TaltanorV2WebChart taltanorV2WebChart = new TaltanorV2WebChart();
            // Legend is read before the try, so a missing Chart or Legend throws to the caller.
            Legend legend = _WebChart.Chart.Legend;
            const string strJsObjScatter = ("objScatterChart");
            StringBuilder strbAll = new StringBuilder();
            string strXLabel = null;
            string strXAxis = null;
            string strYLabel = null;
            string strYAxis = null;

            try
            {
                taltanorV2WebChart.setDescription(_SheetID, WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName,
                    _WebChart.Index, _WebChart.Top, _WebChart.Left, true);
                taltanorV2WebChart.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
                taltanorV2WebChart.setPadding(_WebChart.tpadding, _WebChart.lpadding);
                taltanorV2WebChart.setFrameWorkName("OFC");
                taltanorV2WebChart.setType("Scatter", _WebChart.SubType1, string.Empty);
                taltanorV2WebChart.setSize(WebChartHelper.adjChartSize(_WebChart.Chart.Height), WebChartHelper.adjChartSize(_WebChart.Chart.Width));

                // The container type is compared case-insensitively. Only HTML and ASPNET output
                // gets the head div and the sheet-specific closing script.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strbAll.AppendLine(OfcHelper.showHeadDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width
                         , _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding));


                // Get full function name
                strbAll.Append(WebChartHelper.GetWebChartFxName(_SheetID, _WebChart.Index));

                strbAll.Append("var fed = new Feeder(co);\n");
                strbAll.AppendFormat("var {0}={{}};", strJsObjScatter);
                // Only the first graph is rendered. An empty collection throws here, and the
                // exception is logged.
                Graph graph = _WebChart.Chart.PlotArea.GraphCollection[0];
                foreach (Axis axis in _WebChart.Chart.PlotArea.AxisCollection)
                {
                    if (axis.AxisGroup == "Primary" && axis.Type == "Category")
                    {
                        Axis xAxis = axis;
                        AxisTitle xTitle = axis.Title;
                        if (!String.IsNullOrEmpty(axis.Title.Caption.Data))
                        {
                            strXLabel = XLegend.PrettyElement(ref xTitle, strJsObjScatter);
                        }
                        // Without series or a category range, strXAxis stays null and no x axis is
                        // written.
                        if (graph.SeriesCollection.Count > 0)
                        {
                            string strCategoryRange = OfcHelper.GetCategoryRange(ref _WebChart);
                            if (!string.IsNullOrEmpty(strCategoryRange))
                            {
                                // A category range that checkEmptyRange reports as empty still
                                // gets an x axis, through the AutoCalOff variant. The bar factory
                                // instead writes no axis in that case.
                                if(!OfcHelper.checkEmptyRange(strCategoryRange))
                                    strXAxis = Xaxis.PrettyElement(ref xAxis, strCategoryRange, "scatter", strJsObjScatter,false,collFormats);
                                else
                                    strXAxis = Xaxis.PrettyElement_AutoCalOff(ref xAxis, strCategoryRange, strJsObjScatter, false, collFormats);
                            }
                        }
                    }
                    if (axis.AxisGroup == "Primary" && axis.Type == "Value")
                    {
                        Axis yAxis = axis;
                        AxisTitle yTitle = axis.Title;

                        if (!String.IsNullOrEmpty(axis.Title.Caption.Data))
                        {
                            strYLabel = YLegend.PrettyElement(ref yTitle, strJsObjScatter);
                        }
                        // Each matching primary value axis overwrites strYAxis, with stacking
                        // passed as false.
                        strYAxis = Yaxis.PrettyElement(ref yAxis, strJsObjScatter,  OfcHelper.GetValueRanges(ref _WebChart, "Primary"),false,collFormats);
                    }
                }
                if (!String.IsNullOrEmpty(_WebChart.Chart.ChartArea.Interior.ColorCode))
                {
                    strbAll.AppendFormat("{0}[\"bg_colour\"]=\"{1}\";", strJsObjScatter, _WebChart.Chart.ChartArea.Interior.ColorCode);
                }
                // The title is appended whenever a Title object exists. ChartTitle returns an
                // empty string for an empty caption, so that case adds only a blank line.
                if (_WebChart.Chart.Title != null)
                {
                    strbAll.AppendLine(ChartTitle.PrettyElement(_WebChart.Chart.Title, strJsObjScatter));
                }
                // The series are appended before the tooltip, legend and axis statements, using
                // the legend font size and an empty mix name.
                strbAll.AppendLine(_Scatter.PrettyGraphElement(ref graph, strJsObjScatter, legend.Font.Size,""));

                bool showLegend = false;
                if (legend.Height > 0) showLegend = true;
                #region to reduce the tooltip conflict in grid

                // Every scatter chart gets this tooltip object with "mouse" set to 2.
                strbAll.AppendFormat("var mm={{}};mm[\"mouse\"]=2;{0}[\"tooltip\"]=mm;", strJsObjScatter);
                #endregion
                if (showLegend)
                {
                    strbAll.AppendLine(Util.Legend.PrettyElement(ref legend, strJsObjScatter));
                }
                // Null labels or axes add only a line break.
                strbAll.AppendLine(strXLabel);
                strbAll.AppendLine(strXAxis);
                strbAll.AppendLine(strYLabel);
                strbAll.AppendLine(strYAxis);

                if(strCTP.ToUpper()=="HTML" || strCTP.ToUpper()=="ASPNET")
                    strbAll.AppendLine(OfcHelper.showClosingScript(_SheetID, _WebChart.Index, strJsObjScatter));
                    else strbAll.Append(OfcHelper.showClosingScript(strJsObjScatter));

                taltanorV2WebChart.Value = strbAll.ToString();
            }
            catch (Exception ex) {
                TaltanorUtil.ExceptionLogger.UnexpectedException(ex);
            }
            return taltanorV2WebChart;
        }
        #endregion
    }
}
