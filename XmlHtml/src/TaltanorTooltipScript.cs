/*
 * Builds one script block that creates a YUI tooltip for each cell with tooltip text. Tooltips are
 * numbered in workbook order, so tooltipN attaches to the element with id ctxN.
 */
using System;
using System.Text;
using TaltanorUtil;

namespace XmlHtml
{
    public abstract class TaltanorTooltipScript
    {
        public static string GetTooltipScript(workbook wb)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<script language=\"javascript\" type=\"text/javascript\">");
            sb.AppendLine("YAHOO.namespace(\"example.container\");");

            int i = 0;
            foreach (worksheet ws in wb.worksheets.worksheetCollection)
            {
                foreach (row rows in ws.rowCollection)
                {
                    foreach (cell tablecell in rows.cellCollection)
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(tablecell.tooltip))
                            {
                                string tooltipname = "tooltip" + (i + 1);
                                string cmsg = "ctx" + (i + 1);
                                // Double quotes are removed first, then the text is escaped with
                                // JavaScriptStringEncode before it is placed in the quoted text
                                // option.
                                sb.AppendLine("YAHOO.example.container." + tooltipname + " = new YAHOO.widget.Tooltip(\"" + tooltipname + "\",{ context:\"" + cmsg + "\",text:\"" + System.Web.HttpUtility.JavaScriptStringEncode(tablecell.tooltip.Replace("\"", "")) + "\" });");
                                i++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in any cell discards the whole script and returns an empty
                            // string.
                            TaltanorUtil.TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                            return "";
                        }
                    }
                }
            }
            // With no tooltips nothing is returned, not even the opening script tag.
            if (i >= 1)
            {
                return sb + "</script>";
            }
            else
                return string.Empty;
        }
    }
}
