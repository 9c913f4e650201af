/*
 * Builds the source text of a JavaScript function, getallformattedfields(co), which returns an
 * array of {name, value} pairs with one entry per workbook parameter, each value read from co.
 * Errors are logged as warnings and give an empty string.
 */
using System;
using System.Text;
using TaltanorUtil;

namespace XmlHtml
{
    public abstract class SubmitFormatting
    {
        public static string GenerateFormattingFunction(workbook wb)
        {
            try
            {
                StringBuilder jsfunction = new StringBuilder();
                jsfunction.AppendLine("function getallformattedfields(co) {\r\nvar datatosubmit = [");

                foreach (param parameter in wb.@params)
                {
                    string value = string.Empty;
                    // Only a parameter of type "Num" whose format is not "[]" is wrapped. For
                    // example, format 2 on parameter total gives
                    // {name:"total",value:edatefmt(2,co.total)}, and any other parameter gives
                    // value:co.total.
                    if (parameter.type != "Num" || parameter.format == "[]")
                    {
                        value = "co." + parameter.name;
                    }
                    else
                    {
                        value = "edatefmt(" + parameter.format + ",co." + parameter.name + ")";
                    }
                    string currentline = "{name:\"" + parameter.name + "\",value:" + value + "},";
                    jsfunction.AppendLine(currentline);
                }

                // This drops the comma after the last pair, if there is one.
                string result = jsfunction.ToString().TrimEnd().TrimEnd(',') + "];return datatosubmit;}";

                return result;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }
    }
}
