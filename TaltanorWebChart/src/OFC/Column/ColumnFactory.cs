/*
 * Builds the JavaScript text for one column chart in the OFC format. Init stores the chart, sheet
 * index and sheet name in static fields and picks the column renderer from the subtypes.
 * GetTaltanorV2WebChart then reads those fields, so it must run before the next Init. The script
 * is assembled in a fixed order: optional container div, function header, feeder, chart object,
 * background, title, graph, legend, axis parts, and a closing script whose form depends on the CTP
 * string.
 */
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Column {
    using System;
    using System.Text;
    using TaltanorUtil;

    /// <summary>
    /// Factory class for creating object chart
    /// </summary>
    public class ColumnFactory : IChartFactory {
        /// <summary>
        /// One instance is shared, and all chart data lives in the static fields below rather than
        /// in the instance.
        /// </summary>
        private static ColumnFactory _ColumnFactory = null;

        private static WebChart _WebChart;
        private static IOfcType _Column;

        /// <summary>
        /// isStack is passed to both axis builders; is3D selects the 3D x-axis builder.
        /// </summary>
        private static bool isStack=false;
        private static bool is3D = false;

        private static bool _bChartSupport = false;

        private static short _SheetID;
        private static string _SheetName;

        private static string _strMessage = null;

        public static ColumnFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName) {
            _WebChart = webChart;

            _SheetID = shtSheetID;
            _SheetName = strSheetName;

            // Every call resets the support flag, message and flags so nothing carries over from
            // the previous chart.
            _bChartSupport = true;
            _strMessage = null;

            isStack = false;
            is3D = false;
            _strMessage = null;

            // Example: SubType1 "Clustered" with SubType2 "3D" picks ColumnClustered3D with is3D
            // true. "Stacked" and "100% Stacked" share ColumnStacked with isStack true. Any
            // unlisted subtype falls back to ColumnClustered.
            switch (webChart.SubType1) {
                case "Clustered":
                    if (webChart.SubType2 == "3D") {
                        is3D = true;
                        _Column = ColumnClustered3D.Init();
                    }else{
                        _Column = ColumnClustered.Init();
                        isStack = false;
                    }
                    break;

                case "Stacked":
                case "100% Stacked":
                    _Column = ColumnStacked.Init();
                    isStack = true;
                    break;

                // This case does not assign _Column, but GetTaltanorV2WebChart returns the
                // placeholder before it reads _Column.
                case "3D":
                    is3D = true;
                    _bChartSupport = false;
                    _strMessage = "Column 3D Clustured Chart not supported";
                    break;

                default:
                    _Column = ColumnClustered.Init();
                    break;
            }

            if (_ColumnFactory == null)
                _ColumnFactory = new ColumnFactory();

            return _ColumnFactory;
        }

        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, formats collFormats) {
            TaltanorV2WebChart taltanorV2WebChart = new TaltanorV2WebChart();

            StringBuilder strChart = new StringBuilder();

            Legend objLegend = _WebChart.Chart.Legend;

            try {
                string XLegend = null;
                string XAxis = null;

                string YLegend = null;
                string YAxis = null;

                // Description, location, padding, type and size are set before the support check,
                // so an unsupported chart still carries its placement along with the placeholder
                // markup.
                taltanorV2WebChart.setDescription(_SheetID, Taltanor.WebChart.Util.WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName, _WebChart.Index, _WebChart.Top, _WebChart.Left, _bChartSupport);
                taltanorV2WebChart.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
                taltanorV2WebChart.setPadding(_WebChart.tpadding, _WebChart.lpadding);
                taltanorV2WebChart.setFrameWorkName("OFC");
                taltanorV2WebChart.setType("Column", _WebChart.SubType1, _WebChart.SubType2);
                taltanorV2WebChart.setSize(Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Height), Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Width));
                taltanorV2WebChart.Message = _strMessage;
                if (!_bChartSupport) {
                    taltanorV2WebChart.Value = Taltanor.WebChart.Util.WebChartHelper.showHeadNoChartDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding, "Column" + _WebChart.SubType1);
                    return taltanorV2WebChart;
                }
                // strCTP must not be null: ToUpper would throw, and the catch would leave the
                // chart with its metadata but no Value. Only "HTML" and "ASPNET", in any letter
                // case, get the positioned container div.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strChart.AppendLine(OfcHelper.showHeadDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding,_WebChart.lpadding));

                strChart.Append(Taltanor.WebChart.Util.WebChartHelper.GetWebChartFxName(_SheetID, _WebChart.Index));
                strChart.Append("var fed = new Feeder(co);\n");

                strChart.AppendFormat("var {0}={{}};", "objColumnChart");

                // Only the first graph is rendered. An empty GraphCollection throws here, and the
                // catch handles it.
                Graph graph = _WebChart.Chart.PlotArea.GraphCollection[0];

                #region XAXIS and YAXIS

                // Only primary category and value axes are used. If several match, the last one
                // overwrites the earlier strings.
                foreach (Axis objAxis1 in _WebChart.Chart.PlotArea.AxisCollection) {
                    if (objAxis1.AxisGroup == "Primary" && objAxis1.Type == "Category") {
                        Axis objXAxis = objAxis1;
                        AxisTitle title = objAxis1.Title;
                        if (!string.IsNullOrEmpty(objAxis1.Title.Caption.Data)) {
                            XLegend = Taltanor.WebChart.OFC.Util.XLegend.PrettyElement(ref title, "objColumnChart");
                        }
                        // The x axis is built only when the graph has series and a category range
                        // exists that checkEmptyRange does not flag; otherwise XAxis stays null.
                        if (graph.SeriesCollection.Count > 0) {
                            string strCategoryRange = OfcHelper.GetCategoryRange(ref _WebChart);
                            if (!string.IsNullOrEmpty(strCategoryRange)) {
                                if (!OfcHelper.checkEmptyRange(strCategoryRange))
                                    if (!is3D)
                                        XAxis = Taltanor.WebChart.OFC.Util.Xaxis.PrettyElement(ref objXAxis, strCategoryRange, "column", "objColumnChart", isStack, collFormats);
                                    else
                                        XAxis = Taltanor.WebChart.OFC.Util.Xaxis.Pretty3DElement(ref objXAxis, strCategoryRange, "column", "objColumnChart", _WebChart.Chart.Floor.Interior.ColorCode, OfcHelper.GetValueRanges(ref _WebChart, "Primary"), isStack, collFormats);
                            }
                        }
                    }

                    if (objAxis1.AxisGroup == "Primary" && objAxis1.Type == "Value") {
                        Axis objYAxis = objAxis1;
                        AxisTitle title = objAxis1.Title;
                        if (!string.IsNullOrEmpty(objAxis1.Title.Caption.Data)) {
                            YLegend = Taltanor.WebChart.OFC.Util.YLegend.PrettyElement(ref title, "objColumnChart");
                        }

                        // Unlike the x axis, the y axis is built whenever a primary value axis
                        // exists, whether or not there are series or a title.
                        YAxis = Taltanor.WebChart.OFC.Util.Yaxis.PrettyElement(ref objYAxis, "objColumnChart", OfcHelper.GetValueRanges(ref _WebChart, "Primary"), isStack, collFormats);
                    }
                }
                #endregion

                if (!string.IsNullOrEmpty(_WebChart.Chart.ChartArea.Interior.ColorCode)) {
                    strChart.AppendFormat("{0}[\"bg_colour\"]=\"{1}\";", "objColumnChart", _WebChart.Chart.ChartArea.Interior.ColorCode);
                }

                if (_WebChart.Chart.Title != null) {
                    if (!string.IsNullOrEmpty(_WebChart.Chart.Title.Caption.Data)) {
                        strChart.AppendLine(ChartTitle.PrettyElement(_WebChart.Chart.Title, "objColumnChart"));
                    }
                }

                strChart.AppendFormat("var {0}=new Collection();", "collValueRange");

                bool bShowLegend = false;

                // A legend with zero or negative height is omitted, but its font size still goes
                // to the graph renderer.
                if (objLegend.Height > 0)
                    bShowLegend = true;

                strChart.AppendLine(_Column.PrettyGraphElement(ref graph, "objColumnChart", objLegend.Font.Size,""));
                if (bShowLegend) {
                    strChart.AppendLine(Taltanor.WebChart.OFC.Util.Legend.PrettyElement(ref objLegend, "objColumnChart"));
                }

                // AppendLine with a null string adds only a line break, so missing legends or axes
                // leave blank lines instead of failing.
                strChart.AppendLine(XLegend);
                strChart.AppendLine(XAxis);

                strChart.AppendLine(YLegend);
                strChart.AppendLine(YAxis);

                // HTML and ASPNET outputs close with a script keyed to the sheet and chart index.
                // Other CTP values get the shorter form that takes only the chart name.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strChart.AppendLine(OfcHelper.showClosingScript(_SheetID, _WebChart.Index, "objColumnChart"));
                else
                    strChart.Append(OfcHelper.showClosingScript("objColumnChart"));

                taltanorV2WebChart.Value = strChart.ToString();
            }
            catch (Exception e) {
                ExceptionLogger.UnexpectedException(e);
            }
            return taltanorV2WebChart;
        }
    }
}
