/*
 * Turns a pie chart model into a TaltanorV2WebChart whose Value holds OFC JavaScript. Init stores
 * the chart and sheet in static fields and selects the renderer and a warning message from
 * SubType1. GetTaltanorV2WebChart then emits the head div, function header, feeder, chart object,
 * background, title, the first graph's slices, and closing script. Unlike the bar and scatter
 * factories, it writes no axes, legend or tooltip block, and every subtype is reported as
 * supported.
 */
using System;
using System.Text;

using Taltanor.WebChart.OFC.Bar;
using Taltanor.WebChart.OFC.Util;
using Taltanor.WebChart.Util;

namespace Taltanor.WebChart.OFC.Pie
{
    /// <summary>
    /// Single shared instance; all chart state sits in static fields, so Init must run before each
    /// GetTaltanorV2WebChart call and two charts cannot be built at once.
    /// </summary>
    internal class PieFactory : IChartFactory
    {
        #region private member variable
        private static PieFactory _PieFactory = null;
        private static WebChart _WebChart;
        private static IOfcType _Pie;
        private static short _SheetID;
        private static string _SheetName;
        private static string _strMessage;
        #endregion

        #region private constructor

        private PieFactory(){}

        #endregion

        #region public method
        /// <summary>
        /// Instance method that returns the shared instance and leaves the chart state untouched.
        /// </summary>
        public PieFactory Init()
        {
            if (_PieFactory == null)
                _PieFactory = new PieFactory();
            return _PieFactory;
        }

        public static PieFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName)
        {
            _WebChart = webChart;
            _SheetID = shtSheetID;
            _SheetName = strSheetName;
            // The message is cleared on each Init so a warning from the previous chart is not
            // reported for this one.
            _strMessage = string.Empty;

            // Every branch selects PieNormal, so subtypes differ only in the warning message.
            // Matching is exact, so "Exploede" must appear verbatim for the 3D exploded warning.
            switch (webChart.SubType1)
            {
                case "OfPie":
                    _Pie = PieNormal.Init();
                    break;
                case "Exploede":
                    if (webChart.SubType2 == "3D")
                    {
                        _Pie = PieNormal.Init();
                        _strMessage = "Pie 3D Exploded Chart is not supported";
                    }
                    else _Pie = PieNormal.Init();
                    break;
                case "3D":
                    _Pie = PieNormal.Init();
                    _strMessage = "Pie 3D Stacked Chart is not supported";
                    break;
                default:
                    _Pie = PieNormal.Init();
                    break;
            }
            if (_PieFactory == null)
                _PieFactory = new PieFactory();
            return _PieFactory;
        }

        /// <summary>
        /// Reads the state set by the static Init. Exceptions raised inside the try are logged, and
        /// the result is returned with Value possibly unset.
        /// </summary>
        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, TaltanorUtil.formats collFormats)
        {
            TaltanorV2WebChart taltanorV2WebChart = new TaltanorV2WebChart();
            StringBuilder strbAll = new StringBuilder();
            // Legend is read outside the try, so a missing Chart or Legend throws to the caller
            // instead of being logged.
            Legend legend = _WebChart.Chart.Legend;
            const string strJsObjPie = ("objPieChart");

            try
            {
                taltanorV2WebChart.setDescription(_SheetID, WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName,
                    _WebChart.Index, _WebChart.Top, _WebChart.Left, true);
                taltanorV2WebChart.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
                taltanorV2WebChart.setPadding(_WebChart.tpadding, _WebChart.lpadding);
                taltanorV2WebChart.setFrameWorkName("OFC");
                taltanorV2WebChart.setType("Pie", _WebChart.SubType1, string.Empty);
                taltanorV2WebChart.setSize(WebChartHelper.adjChartSize(_WebChart.Chart.Height), WebChartHelper.adjChartSize(_WebChart.Chart.Width));
                taltanorV2WebChart.Message = _strMessage;
                // The container type is compared case-insensitively. Only HTML and ASPNET output
                // is wrapped in the head div.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strbAll.AppendLine(OfcHelper.showHeadDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width
                        , _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding));

                // Get full function name
                strbAll.Append(WebChartHelper.GetWebChartFxName(_SheetID, _WebChart.Index));

                strbAll.Append("var fed = new Feeder(co);\n");
                strbAll.Append(string.Format("var {0}={{}};", strJsObjPie));
                if (!string.IsNullOrEmpty(_WebChart.Chart.ChartArea.Interior.ColorCode))
                {
                    strbAll.AppendLine(string.Format("{0}[\"bg_colour\"]=\"{1}\";", strJsObjPie, _WebChart.Chart.ChartArea.Interior.ColorCode));
                }
                if (_WebChart.Chart.Title != null)
                {
                    if (!String.IsNullOrEmpty(_WebChart.Chart.Title.Caption.Data))
                    {
                        strbAll.AppendLine(ChartTitle.PrettyElement(_WebChart.Chart.Title, strJsObjPie));
                    }
                }
                // Only the first graph is rendered. An empty collection throws here, and the
                // exception is caught and logged.
                Graph graph = _WebChart.Chart.PlotArea.GraphCollection[0];
                // The legend font size is reused as the slice label size, and the empty mix name
                // marks this as a standalone chart.
                strbAll.AppendLine(_Pie.PrettyGraphElement(ref graph, strJsObjPie, legend.Font.Size, ""));

                // The literal "objPieChart" must match strJsObjPie, or the closing script would
                // refer to an object that was never declared.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    strbAll.AppendLine(OfcHelper.showClosingScript(_SheetID, _WebChart.Index, "objPieChart"));
                else strbAll.Append(OfcHelper.showClosingScript("objPieChart"));

                taltanorV2WebChart.Value = strbAll.ToString();        

            }
            catch (Exception ex)
            {
                TaltanorUtil.ExceptionLogger.UnexpectedException(ex);
            }
            return taltanorV2WebChart;
        }
        #endregion
    }
}
