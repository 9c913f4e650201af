/*
 * Chooses how a mixed chart is rendered and provides the graph-type lookup used while rendering.
 * Init stores the chart context in static fields, clears the message and marks the chart
 * supported, then inspects the first two graphs. Column plus Line in either order hands the work
 * to ColumnLineFactory; every other layout, including a single graph, is marked unsupported with a
 * message. GetTaltanorV2WebChart later either delegates to the chosen factory or returns a chart
 * with no script, based on the flag Init set.
 */
using GalvoTia.OFC;
using TaltanorUtil;

namespace Taltanor.WebChart.OFC.Mix
{
    internal class MixFactory : IChartFactory
    {
        /// <summary>
        /// Every caller shares this single instance, and the static fields below are reset on each
        /// Init.
        /// </summary>
        public static MixFactory _MixFactory;
        private static WebChart _WebChart;
        private static short _SheetID;
        private static string _SheetName;

        private static IChartFactory _IChartFactory;
        private static bool _bChartSupport = false;
        private static string _strMessage = null;

        private MixFactory()
        {
           
        }

        public static MixFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName)
        {
            _WebChart = webChart;
            _SheetID = shtSheetID;
            _SheetName = strSheetName;

            // Message and flag are reset here so a verdict from an earlier chart does not carry
            // over.
            _strMessage = null;
            _bChartSupport = true;

            // With only one graph there is nothing to mix, so that case is also unsupported.
            if (webChart.Chart.PlotArea.GraphCollection.Count > 1)
            {
                GraphCollection graphs = webChart.Chart.PlotArea.GraphCollection;
                ////////////////////////////////////////////////////////
                // column + line mixed chart
                if ((graphs[0].Type == "Column" && graphs[1].Type == "Line")
                        || (graphs[0].Type == "Line" && graphs[1].Type == "Column"))
                {
                    _IChartFactory = ColumnLineFactory.Init(ref webChart, shtSheetID, strSheetName);
                }
                else
                {
                    _bChartSupport = false;
                    _strMessage = "This Category of Mix Chart is is not supported";
                }
            }
            else
            {
                _bChartSupport = false;
                _strMessage = "This Category of Mix Chart is is not supported";
            }
            // The instance is created once; its behaviour depends only on the static fields Init
            // has just set.
            if (_MixFactory == null) _MixFactory = new MixFactory();
            return _MixFactory;
        }

        #region IChartFactory Members
        /// <summary>
        /// Call the function through : "TaltanorV2WebChart taltanorHtmlChart = MixFactory.GetTaltanorV2WebChart()" 
        /// </summary>
        /// <returns></returns>
        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, formats collFormats)
        {
            // This flag comes from the last Init call, so Init must run for the same chart before
            // this method.
            if (!_bChartSupport)
            {
                return createTaltanorV2WebChart();
            }
            return _IChartFactory.GetTaltanorV2WebChart(strCTP, collFormats);
        }
        #endregion

        /// <summary>
        /// Maps a graph type to its element generator: Line gives LinePoint and Column gives
        /// ColumnClustered. Any other type, or a case mismatch such as "column", returns null.
        /// </summary>
        public static IOfcType GetChartInstance(string strChartType)
        {
            IOfcType objOfcType = null;
            switch (strChartType)
            {
                case "Line":
                    objOfcType = Taltanor.WebChart.OFC.Line.LinePoint.Init();
                    break;
                case "Column":
                    objOfcType = Taltanor.WebChart.OFC.Column.ColumnClustered.Init();
                    break;
            }
            return objOfcType;
        }

        /// <summary>
        /// Builds a chart that has headers but no OFC script, used when the mix is unsupported.
        /// </summary>
        public TaltanorV2WebChart createTaltanorV2WebChart()
        {
            TaltanorV2WebChart taltanorV2WebChart = new TaltanorV2WebChart();// V2WebChart 만들기
            taltanorV2WebChart.setDescription(_SheetID, Taltanor.WebChart.Util.WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName, _WebChart.Index,
             _WebChart.Top, _WebChart.Left, _bChartSupport);
            taltanorV2WebChart.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow); // palette 위치
            taltanorV2WebChart.setPadding(_WebChart.tpadding, _WebChart.lpadding);
            taltanorV2WebChart.setFrameWorkName("OFC");
            // Unlike the column-line chart, the type comes from the chart's own Type and SubType1.
            taltanorV2WebChart.setType(_WebChart.Type, _WebChart.SubType1, string.Empty);
            taltanorV2WebChart.setSize(Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Height), Taltanor.WebChart.Util.WebChartHelper.adjChartSize(_WebChart.Chart.Width));

            // The value is a head div for a chart that is not drawn, sized and placed like a real
            // one.
            taltanorV2WebChart.Value = Taltanor.WebChart.Util.WebChartHelper.showHeadNoChartDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index,
                 _WebChart.Chart.Width, _WebChart.Chart.Height, _WebChart.tpadding, _WebChart.lpadding, _WebChart.Type);
            // 자료가 없거나 차트를 지원하지 않을 경우
            taltanorV2WebChart.Message = _strMessage;

            return taltanorV2WebChart;
        }
    }
}
