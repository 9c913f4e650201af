/*
 * Returns true at the first chart whose sheet name matches a workbook sheet's name. No charts, or
 * no match, gives false.
 */
namespace XmlHtml.MyUtils
{
    using Taltanor.WebChart;
    using TaltanorUtil;

    /// <summary>
    /// Checks whether any chart belongs to one of the workbook's sheets.
    /// </summary>
    public class ChartError
    {
        public static bool CheckChartError(workbook wb, TaltanorV2WebCharts yuiWebCharts)
        {
            foreach (TaltanorV2WebChart item in yuiWebCharts.TaltanorV2WebChartCollection)
            {
                foreach (worksheet ws in wb.worksheets)
                {
                    // Both sides are lowercased, so "Sheet1" matches "SHEET1".
                    if (item.sheetName.ToLower() == ws.sheetname.ToLower())
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
