/*
 * Supplies shared helpers for chart output: chart IDs and function headers for the generated
 * script, a 34 percent enlargement for positions and sizes, an XML-like start tag that describes a
 * chart, an empty placeholder function, and a check whether any chart sheet name matches a
 * workbook sheet.
 */
using System;
using System.Text;
using Taltanor.WebChart;
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.Util
{
    public static class WebChartHelper
    {
        public const string OFC_SWF_FullFileName = "support/taltanorOfc2.swf";
        /// <summary>
        /// Adds 34 percent, so 100 gives 134.
        /// </summary>
        public static float adjPosition(float fPoint)
        {
            return fPoint + fPoint * 34 / 100;
        }

        /// <summary>
        /// Sheet 2 and chart 5 give S2C5.
        /// </summary>
        public static string GetWebChartID(short shtSIndx, short shtCIndx)
        {
            return "S" + shtSIndx + "C" + shtCIndx; 
        }

        public static string GetWebChartFxName(short shtSIndx, short shtCIndx)
        {
            // Leaves the function body and the try block open, so the generated script must close
            // both.
            return "function chart_" + GetWebChartID(shtSIndx, shtCIndx) + "(bFlag){try{";
        }

        
        /// <summary>
        /// Applies the same 34 percent increase, then Convert.ToInt32 rounds to the nearest integer
        /// with ties to even: 75 becomes 100.5, which is stored as 100.
        /// </summary>
        public static float adjChartSize(float decPIX)
        {
            return Convert.ToInt32(decPIX + decPIX * 34 / 100);
        }
        
        public static string showTaltanorV2WebChart(
            short shtSheetID,
            string strSheetName,
            short shtChartIndex,
            float fTop,
            float fLeft,
            string strType,
            string strSubType1,
            string strSubType2)
        {
            string strResult =
                "<TaltanorV2WebChart sheetID=\"{0}\" sheetName=\"{1}\" chartID=\"{2}\" top=\"{3}\" left=\"{4}\" "
                + "support=\"YES\" engine=\"OFC\" type=\"{5}\" subType1=\"{6}\" subType2=\"{7}\">";
            
            // Top and left are enlarged through adjPosition, while support and engine are fixed to
            // YES and OFC.
            return string.Format(strResult, shtSheetID, strSheetName, shtChartIndex, adjPosition(fTop), adjPosition(fLeft),
                                  strType,  strSubType1, strSubType2);
        }
        public static string showHeadNoChartDiv(float fLeft, float fTop, short shtSheetID, short fChartIndex, float fWidth, float fHeight, float fTPadding, float fLPadding, string strChartType)
        {
            StringBuilder str = new StringBuilder();
            string strID = GetWebChartID(shtSheetID, fChartIndex);
            // Only the sheet ID and chart index shape the output, e.g. function
            // chart_S2C5(bFlag){}.
            str.AppendFormat("function chart_{0}(bFlag){{}}", strID);
            return str.ToString();
        }


        public static bool ChartExists(WebCharts wc,TaltanorUtil.workbook wb)
        {
            foreach(WorkSheet ws in wc.WorkSheetCollection)
            {
                foreach(TaltanorUtil.worksheet sh in wb.worksheets)
                {
                    // Names are compared after ToLower. The first match returns true, and an empty
                    // collection on either side gives false.
                    if(sh.sheetname.ToLower()==ws.Name.ToLower())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

}
