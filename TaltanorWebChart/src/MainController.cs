/*
 * Reads a web-chart XML file, deserializes it into worksheets of chart definitions, and renders
 * each definition through MainChartFactory. Init must run first, because it stores the file path,
 * CTP string and workbook in static fields that GenTaltanorV2WebCharts reads. Each chart reports
 * whether it used OFC or YUI. After the loop, those flags decide which script references are added
 * and which names go into ChartTypes.
 */
namespace Taltanor.WebChart {
    using TaltanorUtil;
    using System;
    using System.Text;
    using Taltanor.WebChart.Util;
    using System.IO;

    /// <summary>
    /// Controller state is static; Init replaces the file, target and workbook used by the next
    /// GenTaltanorV2WebCharts call.
    /// </summary>
    public class MainController {
        /// <summary>
        /// Each flag is set to true once any chart reports that framework. Nothing here resets
        /// them, so a flag set by an earlier GenTaltanorV2WebCharts call in the same process stays
        /// set for later calls.
        /// </summary>
        private static bool IsYUIExist = false;
        private static bool IsOFCExist = false;

        private static MainController _Controller;

        private static string _strCTP=null;
        private static string _XmlFile;

        private static workbook _wb = null;

        /// <summary>
        /// Every call overwrites the shared path, CTP string and workbook, but the controller
        /// instance is created only once, so every call returns the same object.
        /// </summary>
        public static MainController Init(string strXmlFile, string strCTP,workbook wb) {
            _wb = wb;

            _XmlFile = strXmlFile;
            _strCTP = strCTP;

            if (_Controller == null)
                _Controller = new MainController();

            return _Controller;
        }

        public TaltanorV2WebCharts GenTaltanorV2WebCharts() {
            StringBuilder strReferences = new StringBuilder();
            TaltanorV2WebCharts charts=null;

            try {
                #region Get WebChartXmlString
                StringBuilder sbXmlString = new StringBuilder();
                FileStream fsXml = new FileStream(_XmlFile, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fsXml);

                sbXmlString.Append(sr.ReadToEnd());

                fsXml.Close();
                sr.Close();
                fsXml.Dispose();
                sr.Dispose();

                #endregion

                // Content under 20 characters, such as an empty file, counts as no charts and
                // returns null, because charts has not been created yet.
                if (sbXmlString.ToString().Length < 20)
                    return charts;
                
                WebCharts wcCharts = MyXmlSerializer<WebCharts>.FromXmlString(sbXmlString.ToString(), "webchart");

                if (wcCharts == null)
                    return charts;

                charts = new TaltanorV2WebCharts();
                
                foreach (WorkSheet wsWorkSheet in wcCharts.WorkSheetCollection) {
                    foreach (WebChart chtChart in wsWorkSheet.WebChartCollection) {
                        WebChart webChart = chtChart;

                        // The factory receives the chart by ref, the worksheet index narrowed to
                        // short, and the sheet name. GetTaltanorV2WebChart then reports through
                        // cctype which framework rendered the chart.
                        MainChartFactory webChartFactory = MainChartFactory.Init(ref webChart, (short)wsWorkSheet.Index, wsWorkSheet.Name);

                        CCType cctype;
                        TaltanorV2WebChart chart=webChartFactory.GetTaltanorV2WebChart(out cctype,_strCTP,_wb.formats);

                        charts.TaltanorV2WebChartCollection.Add(chart);

                        if (cctype == CCType.OFC)
                            IsOFCExist = true;
                        else if (cctype == CCType.YUI)
                            IsYUIExist = true;
                    }
                }

                // References are emitted only when a framework flag is set and ChartExists also
                // passes for the parsed charts and workbook.
                bool bExistsCharts = WebChartHelper.ChartExists(wcCharts, _wb);
                if (IsYUIExist && bExistsCharts) {
                    strReferences.Append("<link rel=\"stylesheet\" type=\"text/css\" href=\"support/fonts-min.css\" />\n"
                                    + "<script type=\"text/javascript\" src=\"support/yahoo-dom-event.js\"></script>\n"
                                    + "<script type=\"text/javascript\" src=\"support/json-min.js\"></script>\n"
                                    + "<script type=\"text/javascript\" src=\"support/element-min.js\"></script>\n"
                                    + "<script type=\"text/javascript\" src=\"support/datasource-min.js\"></script>\n"
                                    + "<script type=\"text/javascript\" src=\"support/charts-min.js\"></script>\n"
                                    + "<script type=\"text/javascript\" src=\"support/feeder.js\"></script>\n");

                    charts.ChartTypes.Add("YUI");
                }

                if (IsOFCExist && bExistsCharts) {
                    StringBuilder sbOFC = new StringBuilder();
                    // The OFC references are copied from a script file into the reference text,
                    // rather than written inline like the YUI tags.
                    TaltanorUtility.AddFromFile(sbOFC, @"\ScriptFiles\chart_script.dat", "nocompress", null, null);
                    strReferences.Append(sbOFC);
                    charts.ChartTypes.Add("OFC");
                }

                charts.References = strReferences.ToString();
            }
            catch (Exception e) {
                ExceptionLogger.UnexpectedException(e);
            }

            return charts;
        }
    }
}
