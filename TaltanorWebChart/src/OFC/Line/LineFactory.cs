/*
 * Builds the OFC JavaScript for a line chart. Init records the chart and sheet in static fields
 * and chooses a plain-point or a marker line renderer by subtype. GetTaltanorV2WebChart reads
 * those fields, so calls must alternate: Init, generate, Init. The output has the same layout as
 * the column chart: container div for HTML or ASPNET, function header, feeder, chart object,
 * background, title, value-range collection, graph, legend, axis parts and closing script.
 */
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Line {
    using System;
    using TaltanorUtil;
    using System.Text;

    /// <summary>
    /// Factory class for creating object chart
    /// </summary>
    internal class LineFactory : IChartFactory {

        /// <summary>
        /// Every Init returns this single instance; the per-chart data lives in the static fields.
        /// </summary>
        private static LineFactory _LineFactory;
        private static WebChart _WebChart;
        private static IOfcType _Line;

        private static bool _bChartSupport = false;

        private static short _SheetID;
        private static string _SheetName;

        public static LineFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName) {
            _WebChart = webChart;

            _SheetID = shtSheetID;
            _SheetName = strSheetName;

            _bChartSupport = true;

            // Example: "Stacked" and "100% Stacked" map to LinePoint, the three marker subtypes
            // map to LineMarker, and any other value falls back to LinePoint.
            switch (webChart.SubType1) {
                case "Stacked":
                case "100% Stacked":
                    _Line = LinePoint.Init();
                    break;

                case "Markers":
                case "MarkersStackted":
                case "100% MarkersStacked":
                    _Line = LineMarker.Init();
                    break;

                default:
                    _Line = LinePoint.Init();
                    break;
            }

            if (_LineFactory == null)
                _LineFactory = new LineFactory();

            return _LineFactory;
        }

        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, formats collFormats) {
            TaltanorV2WebChart taltanorV2WebChart = new TaltanorV2WebChart();

            StringBuilder strChart = new StringBuilder();

            Legend objLegend = _WebChart.Chart.Legend;

            string XLegend = null;
            string XAxis = null;

            string YLegend = null;
            string YAxis = null;

            try {
                // The description also records _bChartSupport. The metadata is set before the
                // support check, so every returned chart has its placement.
                taltanorV2WebChart.setDescription(_SheetID, Taltanor.WebChart.Util.WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName, _WebChart.Index, _WebChart.Top, _WebChart.Left, _bChartSupport);
                taltanorV2WebChart.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
                taltanorV2WebChart.setPadding(_WebChart.tpadding, _WebChart.lpadding);
                taltanorV2WebChart.setFrameWorkName("OFC");
                taltanorV2WebChart.setType("Line", _WebChart.SubType1, string.Empty);
                taltanorV2WebChart.setSize(Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Height), Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Width));
                if (!_bChartSupport) {
                    taltanorV2WebChart.Value = Taltanor.WebChart.Util.WebChartHelper.showHeadNoChartDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding, "Line" + _WebChart.SubType1);
                    return taltanorV2WebChart;
                }

                // strCTP is upper-cased for the comparison, so "html" matches too. A null value
                // throws and is caught below.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strChart.AppendLine(OfcHelper.showHeadDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding,_WebChart.lpadding));

                strChart.Append(Taltanor.WebChart.Util.WebChartHelper.GetWebChartFxName(_SheetID, _WebChart.Index));
                strChart.Append("var fed = new Feeder(co);\n");

                strChart.AppendFormat("var {0}={{}};", "objLineChart");
                // Only the first graph is drawn. With no graphs the indexer throws, and the catch
                // returns a chart without Value.
                Graph graph = _WebChart.Chart.PlotArea.GraphCollection[0];

                #region XAXIS and YAXIS

                foreach (Axis objAxis1 in _WebChart.Chart.PlotArea.AxisCollection) {
                    if (objAxis1.AxisGroup == "Primary" && objAxis1.Type == "Category") {
                        Axis objXAxis = objAxis1;
                        AxisTitle title = objAxis1.Title;
                        if (!string.IsNullOrEmpty(objAxis1.Title.Caption.Data)) {
                            XLegend = Taltanor.WebChart.OFC.Util.XLegend.PrettyElement(ref title, "objLineChart");
                        }
                        // The x axis is produced only if there are series and a category range
                        // that checkEmptyRange does not report as empty. Stacking is passed as
                        // false.
                        if (graph.SeriesCollection.Count > 0) {
                            string strCategoryRange = OfcHelper.GetCategoryRange(ref _WebChart);
                            if (!string.IsNullOrEmpty(strCategoryRange)) {
                                if (!OfcHelper.checkEmptyRange(strCategoryRange)) {
                                    XAxis = Xaxis.PrettyElement(ref objXAxis, strCategoryRange, "column", "objLineChart", false, collFormats);
                                }
                            }
                        }
                    }

                    if (objAxis1.AxisGroup == "Primary" && objAxis1.Type == "Value") {
                        Axis objYAxis = objAxis1;
                        AxisTitle title = objAxis1.Title;
                        if (!string.IsNullOrEmpty(objAxis1.Title.Caption.Data)) {
                            YLegend = Taltanor.WebChart.OFC.Util.YLegend.PrettyElement(ref title, "objLineChart");
                        }

                        // The y axis uses the primary value ranges and is built whenever a primary
                        // value axis appears, regardless of series count.
                        YAxis = Yaxis.PrettyElement(ref objYAxis, "objLineChart", OfcHelper.GetValueRanges(ref _WebChart, "Primary"), false, collFormats);
                    }
                }
                #endregion

                if (!string.IsNullOrEmpty(_WebChart.Chart.ChartArea.Interior.ColorCode)) {
                    strChart.AppendFormat("{0}[\"bg_colour\"]=\"{1}\";", "objLineChart", _WebChart.Chart.ChartArea.Interior.ColorCode);
                }

                if (_WebChart.Chart.Title != null)
                    if (!string.IsNullOrEmpty(_WebChart.Chart.Title.Caption.Data)) {
                        strChart.AppendLine(ChartTitle.PrettyElement(_WebChart.Chart.Title, "objLineChart"));
                    }

                strChart.AppendFormat("var {0}=new Collection();", "collValueRange");

                bool bShowLegend = false;

                // A legend with height 0 is left out of the script.
                if (objLegend.Height > 0) {
                    bShowLegend = true;
                }

                // The legend font size is passed to the line renderer whether or not the legend is
                // shown, and the final argument is an empty string.
                strChart.AppendLine(_Line.PrettyGraphElement(ref graph, "objLineChart", objLegend.Font.Size,""));
                if (bShowLegend) {
                    strChart.AppendLine(Taltanor.WebChart.OFC.Util.Legend.PrettyElement(ref objLegend, "objLineChart"));
                }

                // Parts left null append only a line break.
                strChart.AppendLine(XLegend);
                strChart.AppendLine(XAxis);

                strChart.AppendLine(YLegend);
                strChart.AppendLine(YAxis);

                // HTML and ASPNET targets close with the script specific to the sheet and index;
                // other targets use the form that takes only the chart name.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strChart.AppendLine(OfcHelper.showClosingScript(_SheetID, _WebChart.Index, "objLineChart"));
                else
                    strChart.Append(OfcHelper.showClosingScript("objLineChart"));

                taltanorV2WebChart.Value = strChart.ToString();
            }
            catch (Exception e) {
                ExceptionLogger.UnexpectedException(e);
            }

            return taltanorV2WebChart;
        }
    }
}
