/*
 * Produces a complete OFC script for a chart that mixes clustered columns and point lines, wrapped
 * in a TaltanorV2WebChart. Init stores the chart, sheet ID and sheet name in static fields, and
 * GetTaltanorV2WebChart reads only those. It builds axis and axis-title snippets first, then
 * writes background, title and one element block per graph into a shared collMix collection. It
 * then adds legend and tooltips, appends the saved axis snippets, and closes the script in a form
 * chosen by the output type. Any exception is logged, and the result is returned without a script
 * value.
 */
using System.Text;

namespace Taltanor.WebChart.OFC.Mix
{
    /// <summary>
    ///    사용자 정의 OFC Mixed:Column_Clastered + Line_Point으로 구성된 mixed차트 구성
    /// </summary>
    public class ColumnLineFactory : IChartFactory
    {
        /// <summary>
        /// The single instance, shared by every caller.
        /// </summary>
        private static ColumnLineFactory _ColumnLineFactory;
        /// <summary>
        /// The chart context is static, so an Init for one chart replaces the context of any
        /// earlier chart before it is rendered.
        /// </summary>
        private static WebChart _WebChart;
        private static short _SheetID;
        private static string _SheetName;

        private ColumnLineFactory()
        {
            // nothing to do
        }

        /// <summary>
        /// Always refreshes the static chart context before returning the single instance;
        /// GetTaltanorV2WebChart reads only these statics.
        /// </summary>
        public static ColumnLineFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName)
        {
            _WebChart = webChart;
            _SheetID = shtSheetID;
            _SheetName = strSheetName;
            if (_ColumnLineFactory == null) _ColumnLineFactory = new ColumnLineFactory();
            return _ColumnLineFactory;
        }

        #region IChartFactory Members

        /// <summary>
        /// Headers are set before the script is built, so if script building throws, the returned
        /// object keeps those headers but its Value is never assigned.
        /// </summary>
        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, TaltanorUtil.formats collFormats)
        {
            TaltanorV2WebChart taltanorV2WebChart = new TaltanorV2WebChart();
            StringBuilder sbSnippet = new StringBuilder();

            // The legend's font size also sets the series caption size that each graph generator
            // receives.
            Legend cLegend = _WebChart.Chart.Legend;

            // used in Mixed
            string strXLegend = null;
            // These stay null until a matching axis fills them; appending a null later adds only a
            // blank line.
            string strYLegend = null;
            string strYLegend2x = null;
            string strXAxis = null;
            string strY1Axis = null;
            
            // Everything from here to the Value assignment is guarded, so a failure in any helper
            // is logged instead of thrown.
            try
            {
                // make headers
                taltanorV2WebChart.setDescription(_SheetID, Taltanor.WebChart.Util.WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName, _WebChart.Index, _WebChart.Top, _WebChart.Left, true);
                taltanorV2WebChart.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow); // palette 위치
                taltanorV2WebChart.setPadding(_WebChart.tpadding, _WebChart.lpadding);
                taltanorV2WebChart.setFrameWorkName("OFC");
                // The type is fixed as MixCharts with Column and Line, whatever the chart's own
                // type fields say.
                taltanorV2WebChart.setType("MixCharts", "Column", "Line"); // legend를 위하여 mixchart로 구성함.
                taltanorV2WebChart.setSize(Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Height), Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Width));

                // HTML and ASPNET output, in any letter case, gets a positioned head div before
                // the script; every other value goes straight to the function text.
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    sbSnippet.AppendLine(Util.OfcHelper.showHeadDiv(_WebChart.Left, _WebChart.Top, _SheetID,
                                                                _WebChart.Index, _WebChart.Chart.Width,
                                                                _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding));

                // make OFC chart
                sbSnippet.Append(Taltanor.WebChart.Util.WebChartHelper.GetWebChartFxName(_SheetID, _WebChart.Index));
                // The feeder wraps co, which this snippet does not declare, and every value and
                // caption lookup below calls this fed object.
                sbSnippet.Append("var fed = new Feeder(co);\n");
                sbSnippet.AppendFormat("var {0}={{}};", "objColLine"); // JavaScript variable

                Axis cAxis;
                AxisTitle cAxisTitle;
                string strQuery;

                // Xaxis, y1axis, y2axis
                foreach (Axis axis in _WebChart.Chart.PlotArea.AxisCollection)
                {
                    // Each axis is checked against all three group and type pairs; if two axes
                    // match the same pair, the later one overwrites the earlier snippet.
                    if (axis.AxisGroup == "Primary" && axis.Type == "Category")
                    {
                        cAxis = axis;
                        cAxisTitle = axis.Title;
                        if (!string.IsNullOrEmpty(axis.Title.Caption.Data))
                        {
                            strXLegend = Util.XLegend.PrettyElement(ref cAxisTitle, "objColLine");  // category Axis title 설정
                        }
                        // 1. category 범위를 구하는 수식 구성
                        // 2. category 범위를 파악하기 위해서 Range Query문 구성
                        // 3. 조건: 1개 이상의 Series가 있어야 한다.
                        if (_WebChart.Chart.PlotArea.GraphCollection[0].SeriesCollection.Count > 0)
                        {
                            // The check above reads GraphCollection[0], so a chart with no graphs
                            // throws there and ends in the catch block.
                            strQuery = Util.OfcHelper.GetCategoryRange(ref _WebChart); // cat name 범위를 구해서 소스를 만드는 것 
                            // An empty category query means no x-axis snippet is made, so strXAxis
                            // stays null.
                            if (!string.IsNullOrEmpty(strQuery))
                            {
                                // The category query goes to the x-axis builder in column mode,
                                // with the collection of number formats.
                                strXAxis = Util.Xaxis.PrettyElement(ref cAxis, strQuery, "column", "objColLine", false, collFormats);
                            }
                        }
                    }
                    if (axis.AxisGroup == "Primary" && axis.Type == "Value")
                    {
                        cAxis = axis;
                        cAxisTitle = axis.Title;
                        if (!string.IsNullOrEmpty(axis.Title.Caption.Data))
                        {
                            strYLegend = Util.YLegend.PrettyElement(ref cAxisTitle, "objColLine"); // value Axis title 설정
                        }
                        // The y-axis range comes from the values of the Primary group's series.
                        strY1Axis = Util.Yaxis.PrettyElement(ref cAxis, "objColLine", Util.OfcHelper.GetValueRanges(ref _WebChart, "Primary"), false, collFormats); // value Axis 설정
                    }
                    if (axis.AxisGroup == "Secondary" && axis.Type == "Value")
                    {
                        cAxis = axis;
                        cAxisTitle = axis.Title;
                        if (!string.IsNullOrEmpty(axis.Title.Caption.Data) && string.IsNullOrEmpty(strYLegend))
                        {
                            // Writes the same strYLegend variable as the primary axis, so it is
                            // the Y title only when the primary axis has none.
                            strYLegend = Util.YLegend.PrettyElement(ref cAxisTitle, "objColLine");  // value Axis title 설정
                        }
                        // The secondary axis is written by its own builder and uses only the
                        // Secondary group's value range.
                        strYLegend2x = Util.Yaxis.To2xPrettyElement(ref cAxis, "objColLine", Util.OfcHelper.GetValueRanges(ref _WebChart, "Secondary"), false, collFormats); // value Axis 설정
                    }
                }
                ////////////////////////////////////////////////////////////////////////////////////////////////
                // bg_colour 설정
                if (!string.IsNullOrEmpty(_WebChart.Chart.ChartArea.Interior.ColorCode))
                {
                    // Background colour is set only when the chart area has a colour code.
                    sbSnippet.AppendLine(string.Format("{0}[\"bg_colour\"]=\"{1}\";", "objColLine", _WebChart.Chart.ChartArea.Interior.ColorCode));
                }
                // title 설정
                if (_WebChart.Chart.Title != null)
                {
                    // The title's caption is read only after the null check on the title itself.
                    if (!string.IsNullOrEmpty(_WebChart.Chart.Title.Caption.Data))
                    {
                        sbSnippet.AppendLine(Util.ChartTitle.PrettyElement(_WebChart.Chart.Title,"objColLine"));
                    }
                }
                // Chart
                sbSnippet.AppendLine("var collMix=new Collection();");
                IOfcType objOfcType;
                Graph cGraph;
                // Each graph generator receives the name collMix, so it adds its elements to that
                // collection and leaves elements alone. A type other than Line or Column gets no
                // generator, and the call throws into the catch block.
                foreach (Graph graph in _WebChart.Chart.PlotArea.GraphCollection)
                {
                    objOfcType = MixFactory.GetChartInstance(graph.Type);
                    cGraph = graph;
                    sbSnippet.AppendLine(objOfcType.PrettyGraphElement(ref cGraph, "objColLine", cLegend.Font.Size, "collMix")); // cat value Series를 구성하는 부분
                }
                // After every graph has added its elements, the shared collection is assigned once
                // to the chart object.
                sbSnippet.AppendLine(string.Format( "{0}[\"elements\"]={1}.me();", "objColLine", "collMix"));

                //////////////////////////////////////////////////////////////////////
                // legend 설정
                bool bOnLegend = false;
                // A legend of height 0 or less is not shown.
                if (cLegend.Height > 0f)
                {
                    bOnLegend = true;
                }
                if (bOnLegend)
                {
                    sbSnippet.AppendLine(Util.Legend.PrettyElement(ref cLegend, "objColLine"));
                }
                ////////////////////////////////////////////////////////////////////////////////////////////////
                // tooltip 설정
                sbSnippet.AppendLine("var jToolTip={};jToolTip[\"tooltip\"]=1;jToolTip[\"stroke\"]=1;");
                // Tooltips are always on, with the same fixed settings.
                sbSnippet.AppendLine(string.Format("{0}[\"tooltips\"]=jToolTip;", "objColLine"));
                ////////////////////////////////////////////////////////////////////////////////////////////////
                // X축 Title을 위한 script
                sbSnippet.AppendLine(strXLegend);
                // X축을 위한 script
                sbSnippet.AppendLine(strXAxis);
                // Y축 Title을 위한 script
                sbSnippet.AppendLine(strYLegend);
                // 2차 Y축 Title을 위한 script
                sbSnippet.AppendLine(strYLegend2x);
                // Y1축 설정을 위한 script
                sbSnippet.AppendLine(strY1Axis);
                ////////////////////////////////////////////////////////////////////////////////////////////////
                if (strCTP.ToUpper() == "HTML" || strCTP.ToUpper() == "ASPNET")
                    sbSnippet.AppendLine(Util.OfcHelper.showClosingScript(_SheetID, _WebChart.Index, "objColLine"));
                else
                    sbSnippet.Append(Util.OfcHelper.showClosingScript("objColLine"));

                // Value is set only when the whole script was built without an exception.
                taltanorV2WebChart.Value = sbSnippet.ToString();
            }
            catch (System.Exception ex)
            {
                TaltanorUtil.ExceptionLogger.UnexpectedException(ex);
            }
            return taltanorV2WebChart;
        }

        #endregion
    }
}
