/*
 * Builds the OFC JavaScript for a cylinder chart, using the same static Init-then-generate pattern
 * and output order as the column factory. Only the clustered-column subtype has a renderer; other
 * subtypes produce a placeholder div. Unlike the column path, the x axis always goes through the
 * 3D builder with stacking off, there is no empty-range check, and no collValueRange collection is
 * declared before the graph.
 */
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Cylinder {
    using Taltanor.WebChart.OFC.Column;
    using TaltanorUtil;
    using System;
    using System.Text;

    /// <summary>
    /// All factory state is static and overwritten by each Init call, so GetTaltanorV2WebChart must
    /// run before the next chart's Init or it renders the wrong chart.
    /// </summary>
    public class CylinderFactory : IChartFactory {
        private static CylinderFactory _CylinderFactory = null;

        private static WebChart _WebChart;
        private static IOfcType _Cylinder;

        private static bool _bChartSupport = false;

        private static short _SheetID;
        private static string _SheetName;

        /// <summary>
        /// Only the "ColClustered" subtype assigns _Cylinder; any other subtype is marked
        /// unsupported and gets the placeholder.
        /// </summary>
        public static CylinderFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName) {
            // The switch below may skip assigning _Cylinder, so a non-clustered chart keeps
            // whatever renderer an earlier chart set. The support flag keeps that renderer from
            // being used.
            _WebChart = webChart;
            _SheetID = shtSheetID;
            _SheetName = strSheetName;
            // This is reset to true on every call, so a previous unsupported chart does not carry
            // over.
            _bChartSupport = true;

            switch (webChart.SubType1) {
                case "ColClustered":
                    _Cylinder = CylinderColClustered.Init();
                    break;
                default:
                    _bChartSupport = false;
                    break;
            }

            if (_CylinderFactory == null)
                _CylinderFactory = new CylinderFactory();

            return _CylinderFactory;
        }

        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, formats collFormats) {
            TaltanorV2WebChart taltanorV2WebChart = new TaltanorV2WebChart();

            StringBuilder strChart = new StringBuilder();

            Legend objLegend = _WebChart.Chart.Legend;

            // Every JavaScript statement below refers to this variable name, so the axis, title,
            // legend and closing parts all attach to one object.
            string chartName="objCylinderChart";
           

            string XLegend = null;
            string XAxis = null;

            string YLegend = null;
            string YAxis = null;

            try {
                // Metadata is filled first, so the placeholder returned below for an unsupported
                // subtype still has its sheet, position, padding and size.
                taltanorV2WebChart.setDescription(_SheetID, Taltanor.WebChart.Util.WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName, _WebChart.Index, _WebChart.Top, _WebChart.Left, _bChartSupport);
                taltanorV2WebChart.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
                taltanorV2WebChart.setPadding(_WebChart.tpadding, _WebChart.lpadding);
                taltanorV2WebChart.setFrameWorkName("OFC");
                // Cylinders do not use SubType2, so the type records an empty second subtype.
                taltanorV2WebChart.setType("Cylinder", _WebChart.SubType1, string.Empty);
                taltanorV2WebChart.setSize(Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Height), Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Width));
                // Init clears _bChartSupport for any subtype but "ColClustered".
                if (!_bChartSupport) {
                    taltanorV2WebChart.Value = Taltanor.WebChart.Util.WebChartHelper.showHeadNoChartDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding, "Cylinder" + _WebChart.SubType1);
                    return taltanorV2WebChart;
                }

                // A null strCTP throws here. The catch logs it, and the returned chart keeps its
                // metadata with no Value.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strChart.AppendLine(OfcHelper.showHeadDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding,_WebChart.lpadding));

                strChart.Append(Taltanor.WebChart.Util.WebChartHelper.GetWebChartFxName(_SheetID, _WebChart.Index));
                strChart.Append("var fed = new Feeder(co);\n");

                strChart.AppendFormat("var {0}={{}};",chartName);

                #region XAXIS and YAXIS

                // Only GraphCollection[0] is rendered. An empty collection throws and ends in the
                // catch.
                Graph graph = _WebChart.Chart.PlotArea.GraphCollection[0];

                foreach (Axis objAxis1 in _WebChart.Chart.PlotArea.AxisCollection) {
                    if (objAxis1.AxisGroup == "Primary" && objAxis1.Type == "Category") {
                        Axis objXAxis = objAxis1;
                        AxisTitle title = objAxis1.Title;
                        if (!string.IsNullOrEmpty(objAxis1.Title.Caption.Data)) {
                            XLegend = Taltanor.WebChart.OFC.Util.XLegend.PrettyElement(ref title, chartName);
                        }
                        // The x axis needs at least one series and a non-empty category range. The
                        // 3D builder also gets the floor interior colour and the primary value
                        // ranges.
                        if (graph.SeriesCollection.Count > 0) {
                            string strCategoryRange = OfcHelper.GetCategoryRange(ref _WebChart);
                            if (!string.IsNullOrEmpty(strCategoryRange)) {
                                XAxis = Taltanor.WebChart.OFC.Util.Xaxis.Pretty3DElement(ref objXAxis, strCategoryRange, "column", chartName, _WebChart.Chart.Floor.Interior.ColorCode, OfcHelper.GetValueRanges(ref _WebChart, "Primary"), false, collFormats);
                            }
                        }
                    }

                    if (objAxis1.AxisGroup == "Primary" && objAxis1.Type == "Value") {
                        Axis objYAxis = objAxis1;
                        AxisTitle title = objAxis1.Title;
                        if (!string.IsNullOrEmpty(objAxis1.Title.Caption.Data)) {
                            YLegend = Taltanor.WebChart.OFC.Util.YLegend.PrettyElement(ref title, chartName);
                        }

                        // Stacking is always passed as false for both axes.
                        YAxis = Taltanor.WebChart.OFC.Util.Yaxis.PrettyElement(ref objYAxis, chartName, OfcHelper.GetValueRanges(ref _WebChart, "Primary"), false, collFormats);
                    }
                }
                #endregion

                if (!string.IsNullOrEmpty(_WebChart.Chart.ChartArea.Interior.ColorCode)) {
                    strChart.AppendFormat("{0}[\"bg_colour\"]=\"{1}\";", chartName, _WebChart.Chart.ChartArea.Interior.ColorCode);
                }

                // The title is added only when both the title object and its caption text exist.
                if (_WebChart.Chart.Title != null) {
                    if (!string.IsNullOrEmpty(_WebChart.Chart.Title.Caption.Data)) {
                        strChart.AppendLine(ChartTitle.PrettyElement(_WebChart.Chart.Title, chartName));
                    }
                }
                bool bShowLegend = false;

                // Example: a legend height of 0 gives no legend element, yet the graph still
                // receives the legend font size.
                if (objLegend.Height > 0)
                    bShowLegend = true;

                strChart.AppendLine(_Cylinder.PrettyGraphElement(ref graph, chartName, objLegend.Font.Size,""));
                if (bShowLegend) {
                    strChart.AppendLine(Taltanor.WebChart.OFC.Util.Legend.PrettyElement(ref objLegend, chartName));
                }

                // Null axis or legend strings append only a line break.
                strChart.AppendLine(XLegend);
                strChart.AppendLine(XAxis);

                strChart.AppendLine(YLegend);
                strChart.AppendLine(YAxis);

                // Only "HTML" and "ASPNET", compared case-insensitively through ToUpper, get the
                // closing script keyed by sheet and chart index.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strChart.AppendLine(OfcHelper.showClosingScript(_SheetID, _WebChart.Index, chartName));
                else
                    strChart.Append(OfcHelper.showClosingScript(chartName));

                taltanorV2WebChart.Value = strChart.ToString();
            }
            catch (Exception e) {
                ExceptionLogger.UnexpectedException(e);
            }
            return taltanorV2WebChart;
        }
    }
}
