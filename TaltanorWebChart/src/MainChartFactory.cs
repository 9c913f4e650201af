/*
 * Chooses how one spreadsheet chart is turned into an OFC web-chart entity. Init stores the chart,
 * sheet ID and sheet name in static fields. It rejects a chart with more than two axes unless its
 * type is "Custom", and otherwise dispatches on the chart type to a per-type factory.
 * GetTaltanorV2WebChart then either delegates to that factory or, for a rejected or unknown chart,
 * builds a placeholder entity carrying a message. All state is static and the returned instance is
 * shared, so each Init replaces the previous chart and must run right before GetTaltanorV2WebChart
 * for the same chart.
 */
using System;

namespace Taltanor.WebChart
{
    /*****************************************************************************************
     *Chart Factory class has been created with consideration of other framework like COGS
     *Now only OFC library is used, this structure will be readjusted according to adding other framework.
     ******************************************************************************************/
	public class MainChartFactory
    { 
		/// <summary>
		/// Per-type factory chosen by the last successful dispatch. A rejected chart leaves it
		/// unchanged, but it is then not consulted because the support flag is false.
		/// </summary>
		private static IChartFactory _Chart;
        private static MainChartFactory _ChartFactory;
        /// <summary>
        /// Reported through the out parameter of GetTaltanorV2WebChart. Only the dispatch branches
        /// assign it, so a rejected chart reports whatever an earlier dispatch left, or the enum
        /// default before any dispatch.
        /// </summary>
        private static Util.CCType _CCType;
        private static WebChart _WebChart;
        private static short _SheetID;
        private static string _SheetName;
        private static bool _bChartSupport = false;
        private static string _strMessage = null;
        /// <summary>
        /// Initializing IChartFactory and WebChart
		/// Now, the codes are only calling OFC libraries. it can be modified when you need to use other chart library
        /// </summary>
        public static MainChartFactory Init(ref WebChart webChart, short shtSheetID, string strSheetName)
        {
            // The same shared instance comes back from every call; it carries no state of its own,
            // since every field is static.
            if (_ChartFactory == null) _ChartFactory = new MainChartFactory();
            _WebChart = webChart;
            _SheetID = shtSheetID;
            _SheetName = strSheetName;
            // Resetting both here means a rejection recorded for a previous chart does not carry
            // over to this one.
            _bChartSupport = true; _strMessage = null;            
            // A chart without a Chart object skips the axis check and still reaches the type
            // switch.
            if (webChart.Chart != null)
            {
                // More than two axes means a secondary axis. Example: a "Line" chart with three
                // axes returns here with the message set, while a "Custom" chart with three axes
                // continues to MixFactory.
                if (webChart.Chart.PlotArea.AxisCollection.Count > 2)
                {
                    if (webChart.Type != "Custom")
                    {
                        _strMessage = "Secondary Axis is is not supported in Chart.";
                        _bChartSupport = false; return _ChartFactory;
                    }
                }
            }            
            switch (webChart.Type)
            {
                case "Area":
                    _Chart = Taltanor.WebChart.OFC.Area.AreaFactory.Init(ref webChart, shtSheetID, strSheetName);
                    _CCType = Util.CCType.OFC;
                    break;
                case "Bar":
                    _Chart = Taltanor.WebChart.OFC.Bar.BarFactory.Init(ref webChart, shtSheetID, strSheetName);
                    _CCType = Util.CCType.OFC;
                    break;
                case "Column":
                    _Chart = Taltanor.WebChart.OFC.Column.ColumnFactory.Init(ref webChart, shtSheetID, strSheetName);
                    _CCType = Util.CCType.OFC;
                    break;
                case "Custom":
                    _Chart = Taltanor.WebChart.OFC.Mix.MixFactory.Init(ref webChart, shtSheetID, strSheetName);
                    _CCType = Util.CCType.OFC;
                    break;
                case "Cylinder":
                    _Chart = Taltanor.WebChart.OFC.Cylinder.CylinderFactory.Init(ref webChart, shtSheetID, strSheetName);
                    _CCType = Util.CCType.OFC;
                    break;
                case "Line":
                    _Chart = Taltanor.WebChart.OFC.Line.LineFactory.Init(ref webChart, shtSheetID, strSheetName);
                    _CCType = Util.CCType.OFC;
                    break;
                case "Pie":
                    _Chart = Taltanor.WebChart.OFC.Pie.PieFactory.Init(ref webChart, shtSheetID, strSheetName);
                    _CCType = Util.CCType.OFC;
                    break;
                case "Radar":
                    _Chart = Taltanor.WebChart.OFC.Radar.RadarFactory.Init(ref webChart, shtSheetID, strSheetName);
                    _CCType = Util.CCType.OFC;
                    break;
                case "Scatter":
                    _Chart = Taltanor.WebChart.OFC.Scatter.ScatterFactory.Init(ref webChart, shtSheetID, strSheetName);
                    _CCType = Util.CCType.OFC;
                    break;
                // Unknown types fall back to the placeholder: a type of "Gauge" yields the message
                // "Gauge Chart is not supported".
                default:
                    _bChartSupport = false; _strMessage = webChart.Type + " Chart is not supported";
                    break;
            }
            return _ChartFactory;
        }

        /// <summary>
        /// Call each factory GetTaltanorV2WebChart
        /// </summary>
        public TaltanorV2WebChart GetTaltanorV2WebChart(out Util.CCType ccType, string strCTP, TaltanorUtil.formats collFormats)
        {
            ccType = _CCType;
            // Unsupported charts never touch _Chart, so this path works even before any factory
            // was assigned.
            if (!_bChartSupport)
                return createTaltanorV2WebChart();
            return _Chart.GetTaltanorV2WebChart(strCTP, collFormats);
        }
        /// <summary>
        /// This function isn't supported chart type. it will return error message and chart type
        /// </summary>
        public TaltanorV2WebChart createTaltanorV2WebChart()
        {
            TaltanorV2WebChart entity = new TaltanorV2WebChart();
            // The final false marks the entity as not supported. _WebChart must already be set by
            // Init, or these member reads throw.
            entity.setDescription(_SheetID, Util.WebChartHelper.GetWebChartID(_SheetID, _WebChart.Index), _SheetName, _WebChart.Index, _WebChart.Top, _WebChart.Left, false);
            entity.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
            entity.setPadding(_WebChart.tpadding, _WebChart.lpadding);
            entity.setFrameWorkName("OFC");
            entity.setType(_WebChart.Type, _WebChart.SubType1, string.Empty);
            // The null-conditional reads let a chart with no Chart object still produce an entity,
            // sized from 0 through adjChartSize.
            entity.setSize(Util.WebChartHelper.adjChartSize(_WebChart.Chart?.Height ?? 0), Util.WebChartHelper.adjChartSize(_WebChart.Chart?.Width ?? 0));
            entity.Value = Util.WebChartHelper.showHeadNoChartDiv(_WebChart.Left, _WebChart.Top, _SheetID, _WebChart.Index, _WebChart.Chart?.Width ?? 0, _WebChart.Chart?.Height ?? 0,_WebChart.tpadding, _WebChart.lpadding, _WebChart.Type);
            // Carries the message recorded by Init; it is null if this is called for a chart Init
            // accepted.
            entity.Message = _strMessage; return entity;
        }
    }
}
