/*
 * Produces the ActionScript for the workbook's charts and fills the shared tables used to place
 * them. GetChartFunctions makes two passes over the chart collection. The first pass declares a
 * bindable JSON string per chart and records its placeholder, size and recalc snippet in Main's
 * tables. The second pass appends each chart's own function code, so every declaration comes
 * before any function. Both passes skip charts whose sheet is not in the workbook and charts the
 * edition does not support.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TaltanorUtil;
using Taltanor.WebChart;

namespace ObtaRo
{
    class ScriptChartGenerator
    {
        # region GetChartFunctions

        /// <summary>
        /// Generates the chart function.
        /// </summary>
        public static string GetChartFunctions(TaltanorV2WebCharts webCharts, workbook wb)
        {
            // Sheet names are lower-cased so that the sheet check below ignores case.
            List<string> test = new List<string>();
            foreach (worksheet ws in wb.worksheets)
            {
                test.Add(ws.sheetname.ToLower());  
            }

            // Contains the function controllers.
            StringBuilder sbChartFunctions = new StringBuilder();

            // The index starts at 1 and counts every chart, skipped ones included, so a name like
            // jsonData3 matches the chart's position in the collection.
            for (int indexChartObjects = 1; indexChartObjects <= webCharts.TaltanorV2WebChartCollection.Count; indexChartObjects++)
            {
                TaltanorV2WebChart webChart = webCharts.TaltanorV2WebChartCollection[indexChartObjects - 1];
                if (test.Contains(webChart.sheetName.ToLower()))
                {

                    // Variable name of data string.
                    string strVariableJsonData = string.Empty;


                    // Chart Cell Address.
                    string strChartCellAddress = webChart.sheetID + "-" + webChart.tlcol + "-" + webChart.tlrow;

                    // If the chart data is not supported, I show "sscnot".
                    strVariableJsonData = "jsonData" + indexChartObjects;

                    if (!webChart.support)
                    {
                        // Unsupported data gets a variable name beginning with "sscnot" plus the
                        // chart type, and its message is stored by cell address and logged.
                        strVariableJsonData = "sscnot" + webChart.type + "jsonData" + indexChartObjects;
                        WorksheetsController.SupportMessage[strChartCellAddress] = webChart.Message;
                        TaltanorError.WriteErrorEntry(null, webChart.Message, "warning");
                    }

                    if (TaltanorUtility.IsChartSupported(wb.edition, webChart.type, webChart.subType2))
                    {
                        // Main.chartkeyplaceholders is keyed by the "sheetID-tlcol-tlrow" address,
                        // so of two charts with the same top-left cell on one sheet the last is placed.
                        Main.chartkeyplaceholders[strChartCellAddress] = strVariableJsonData;
                        sbChartFunctions.AppendLine("[Bindable]");
                        sbChartFunctions.AppendLine("var " + strVariableJsonData + ":String=\"\";");


                        // Recalc code.
                        string strCode = "chart_S" + webChart.sheetID + "C" + webChart.chartID + "(true)";
                        // The recalc snippet reassigns the variable from the chart's function, for
                        // example "jsonData2 = JSON.serialize(chart_S1C4(true))".
                        Main.chartsnippetforrecalc.Add(strVariableJsonData + " = JSON.serialize(" + strCode + ")");

                        // Chart height and width.
                        string strChartWidthHeight = webChart.width + "-" + webChart.height;
                        Main.chartheightwidth[strChartCellAddress] = strChartWidthHeight;

                        if (!string.IsNullOrEmpty(webChart.Message) && webChart.support)
                        {
                            TaltanorError.WriteErrorEntry(null, webChart.Message, "warning");
                        }
                    }
                }
            }

            foreach (TaltanorV2WebChart webChart in webCharts.TaltanorV2WebChartCollection)
            {
                if (test.Contains(webChart.sheetName.ToLower()))
                {
                    if (TaltanorUtility.IsChartSupported(wb.edition, webChart.type, webChart.subType2))
                    {
                        sbChartFunctions.AppendLine(webChart.Value);
                    }
                }
            }

            return sbChartFunctions.ToString();
        }
        #endregion GetChartFunctions

        #region FMT json into objects

        public static string FmtJson(ref localedefsCollection objRefColl)
        {
            string strBindableLocaleDef = string.Empty;
            string strJson = string.Empty;

            // Each pass overwrites strJson, so only the last definition's result is used. An empty
            // collection, or an empty result for the last entry, gives an empty string.
            foreach (localedefs objLocaldef in objRefColl)
            {
                // Read Json Text
                strJson = TaltanorUtil.JS2JsonParser.stringify(objLocaldef.Value);

                // If Json Exist.
                if (strJson.Length > 0)
                {
                    // The JSON goes inside single quotes, escaped as a script string.
                    strJson = string.Format("var strFmtJson='{0}';", System.Web.HttpUtility.JavaScriptStringEncode(strJson));
                }
            }

            // Assign the FMT specific to a variable.
            if (strJson.Length > 0)
            {
                strBindableLocaleDef = "[Bindable]\n" + strJson;
            }


            return strBindableLocaleDef;

        }
        #endregion FMT json into objects

        public static string ChartMarkup(string strColStart, string strRowStart, string strSheet, string strValue, string strChartWidth, string strChartHeight)
        {
            // The tripled braces produce literal braces around the data name, which makes it a
            // binding. For example, ChartMarkup("2","5","1","jsonData3","400","300") gives
            // id="Charts1r5c2" chartData="{jsonData3}" width="400" height="300".
            string tmpHtml5Code = @"<sscchart:Chart id=""Charts{0}r{1}c{2}"" chartData=""{{{3}}}"" width=""{4}"" height=""{5}"" taltanorNumberFormat=""eedatefmt""/>";
            string tmpHtml;
            tmpHtml = string.Format(tmpHtml5Code, strSheet, strRowStart, strColStart, strValue, strChartWidth, strChartHeight);
            return tmpHtml;
        }
    }
}
