/*
 * Turns a bar chart model into a TaltanorV2WebChart whose Value holds OFC JavaScript. The static
 * Init stores the chart, sheet ID and sheet name in static fields, and it sets the support flag, a
 * warning message and the stacking mode from SubType1. GetTaltanorV2WebChart reads only those
 * fields, so Init must run before each chart is built, and builds cannot overlap. For unsupported
 * subtypes the result holds a placeholder div. Otherwise it emits, in order, the head div, the
 * function header, the feeder, background, title, tooltip, legend, axes with categories on y and
 * values on x, BarClustered series, and the closing script.
 */
using System;
using System.Text;
using Taltanor.WebChart.OFC.Util;
using Taltanor.WebChart.Util;

namespace Taltanor.WebChart.OFC.Bar
{
    public class BarFactory : IChartFactory
    {
        #region private member variable

        /// <summary>
        /// Every field below is static and shared by all callers. Each call to the static Init
        /// overwrites them.
        /// </summary>
        private static BarFactory _BarFactory = null;
        private static WebChart _WebChart;
        private static IOfcType _Bar;
        private static short _SheetID;
        private static string _SheetName;

        private static bool _bChartSupport = false;
        private static string _strMessage = null;
        /// <summary>
        /// Passed to Xaxis.PrettyFlipElement so the value axis can be sized for stacked data.
        /// </summary>
        private static bool isStack = false;

        #endregion

        #region private constructor

        private BarFactory() { }
        #endregion

        #region public method
        /// <summary>
        /// Instance method that returns the shared instance without touching any chart state, so it
        /// needs an existing instance to be called.
        /// </summary>
        public BarFactory Init()
        {
            if (_BarFactory == null)
                _BarFactory = new BarFactory();
            return _BarFactory;
        }

        public static BarFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName)
        {
            _WebChart = webChart;
            _SheetID = shtSheetID;
            _SheetName = strSheetName;
            _strMessage = null;
            isStack = false;
            // A chart is treated as supported unless a case below clears this flag. The message is
            // reset so a warning from the previous chart does not carry over.
            _bChartSupport = true;

            switch (webChart.SubType1)
            {
                case "Clustered":
                    isStack = false;
                    // A 3D clustered chart is still drawn as a flat clustered bar (the flag stays
                    // true), and the warning is only passed along in Message.
                    if (webChart.SubType2 == "3D")
                    {
                        _bChartSupport = true;
                        _strMessage = "Bar Clustered 3D is not supported.";
                    }
                    _Bar = BarClustered.Init();
                    break;
                // Unsupported subtypes leave _Bar at its previous value. This does no harm because
                // GetTaltanorV2WebChart returns before using it when _bChartSupport is false.
                case "Stacked":
                case "100% Stacked":
                    _bChartSupport = false;
                    _strMessage = "Bar Stacked is not supported.";
                    break;
                case "3D":
                    _bChartSupport = false;
                    _strMessage = "Bar 3D is not supported.";
                    break;
                case "OfPie":
                    _bChartSupport = false;
                    _strMessage = "The chart type 'Bar of Pie' is not supported. Please use other sub types of Pie.";
                    break;
                // Any other SubType1, including an empty one, is drawn with the clustered renderer
                // but with isStack true for the value-axis calculation.
                default:
                    isStack = true;
                    _Bar = BarClustered.Init();
                    break;
            }
            if (_BarFactory == null)
                _BarFactory = new BarFactory();
            return _BarFactory;
        }

        /// <summary>
        /// Reads the state set by the static Init. Exceptions raised inside the try are logged, and
        /// the partly filled result is returned with Value possibly unset.
        /// </summary>
        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, TaltanorUtil.formats collFormats)
        {
            TaltanorV2WebChart taltanorV2WebChart = new TaltanorV2WebChart();
            StringBuilder strbAll = new StringBuilder();
            // This line sits outside the try, so a missing Chart or Legend throws to the caller
            // instead of being logged.
            Legend legend = _WebChart.Chart.Legend;

            try
            {
                const string strJsObjBar = ("objBar");
                string strXLabel = null;
                string strXAxis = null;
                string strYLabel = null;
                string strYAxis = null;

                // Description, location, size and message are set before the support check, so
                // even the placeholder result carries them.
                taltanorV2WebChart.setDescription(_SheetID, WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName,
                _WebChart.Index, _WebChart.Top, _WebChart.Left, _bChartSupport);
                taltanorV2WebChart.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
                taltanorV2WebChart.setPadding(_WebChart.tpadding, _WebChart.lpadding);
                taltanorV2WebChart.setFrameWorkName("OFC");
                taltanorV2WebChart.setType("Bar", _WebChart.SubType1, string.Empty);
                taltanorV2WebChart.setSize(WebChartHelper.adjChartSize(_WebChart.Chart.Height), WebChartHelper.adjChartSize(_WebChart.Chart.Width));
                taltanorV2WebChart.Message = _strMessage;


                if (!_bChartSupport)
                {
                    taltanorV2WebChart.Value = WebChartHelper.showHeadNoChartDiv(_WebChart.Left, _WebChart.Top, _SheetID,
                             _WebChart.Index, _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding, 
                             _WebChart.lpadding,"Bar" + _WebChart.SubType1);
                    return taltanorV2WebChart;
                }
                // The container type is compared case-insensitively. Only HTML and ASPNET output
                // gets the wrapping head div and the sheet-specific closing script.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper()=="ASPNET")
                    strbAll.AppendLine(OfcHelper.showHeadDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart.Width
                         , _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding));


                // Get full function name
                strbAll.Append(WebChartHelper.GetWebChartFxName(_SheetID, _WebChart.Index));

                strbAll.Append("var fed = new Feeder(co);\n");
                strbAll.AppendFormat("var {0}={{}};", strJsObjBar);

                // Only the first graph is rendered. An empty GraphCollection throws here, and the
                // exception is logged by the catch.
                Graph graph = _WebChart.Chart.PlotArea.GraphCollection[0];
                foreach (Axis axis in _WebChart.Chart.PlotArea.AxisCollection)
                {
                    // Horizontal bars put categories on the vertical axis. So the primary category
                    // axis feeds the y label and the flipped y axis, and the primary value axis
                    // feeds the x side.
                    if (axis.AxisGroup == "Primary" && axis.Type == "Category")
                    {
                        Axis xAxis = axis;
                        AxisTitle xTitle = axis.Title;
                        if (!string.IsNullOrEmpty(axis.Title.Caption.Data))
                        {
                            strYLabel = YLegend.PrettyElement(ref xTitle, strJsObjBar);
                        }
                        // The category axis is emitted only when there are series and the category
                        // range is non-empty and not all-empty. Otherwise strYAxis stays null.
                        if (graph.SeriesCollection.Count > 0)
                        {
                            string strCategoryRange = OfcHelper.GetCategoryRange(ref _WebChart);
                            if (!string.IsNullOrEmpty(strCategoryRange))
                            {
                                if(!OfcHelper.checkEmptyRange(strCategoryRange))
                                    strYAxis = Yaxis.PrettyFlipElement(ref xAxis, strCategoryRange, "column", strJsObjBar);
                            }
                        }
                    }
                    if (axis.AxisGroup == "Primary" && axis.Type == "Value")
                    {
                        Axis yAxis = axis;
                        AxisTitle yTitle = axis.Title;
                        if (!String.IsNullOrEmpty(axis.Title.Caption.Data))
                        {
                            strXLabel = XLegend.PrettyElement(ref yTitle, strJsObjBar);
                        }
                        // The value axis is built for every primary value axis found. If several
                        // match, the last one wins.
                        strXAxis = Xaxis.PrettyFlipElement(ref yAxis, strJsObjBar, OfcHelper.GetValueRanges(ref _WebChart, "Primary"),isStack,collFormats);
                    }
                }
                if (!String.IsNullOrEmpty(_WebChart.Chart.ChartArea.Interior.ColorCode))
                {
                    strbAll.AppendFormat("{0}[\"bg_colour\"]=\"{1}\";", strJsObjBar, _WebChart.Chart.ChartArea.Interior.ColorCode);
                }
                if (_WebChart.Chart.Title != null)
                {
                    if (!String.IsNullOrEmpty(_WebChart.Chart.Title.Caption.Data))
                    {
                        strbAll.AppendLine(ChartTitle.PrettyElement(_WebChart.Chart.Title, strJsObjBar));
                    }
                }
                bool showLegend = false;
                // The legend is written only when its height is positive.
                if (legend.Height > 0) showLegend = true;
                #region to reduce the tooltip conflict in grid

                strbAll.AppendFormat("var mm={{}};mm[\"mouse\"]=2;{0}[\"tooltip\"]=mm;", strJsObjBar);
                #endregion
                if (showLegend)
                {
                    strbAll.AppendLine(Util.Legend.PrettyElement(ref legend, strJsObjBar));
                }
                // Labels and axes that were never built are null. AppendLine(null) adds just a
                // line break, so the script stays valid.
                strbAll.AppendLine(strXLabel);
                strbAll.AppendLine(strXAxis);
                strbAll.AppendLine(strYLabel);
                strbAll.AppendLine(strYAxis);
                // The legend font size doubles as the series caption size, and the empty mix name
                // makes BarClustered build its own element collection.
                strbAll.AppendLine(_Bar.PrettyGraphElement(ref graph, strJsObjBar, legend.Font.Size,""));
                
                if(strCTP.ToUpper()=="HTML" || strCTP.ToUpper()=="ASPNET")
                    strbAll.AppendLine(OfcHelper.showClosingScript(_SheetID, _WebChart.Index, strJsObjBar));
                    else strbAll.Append(OfcHelper.showClosingScript(strJsObjBar));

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
