/*
 * Holds a table's rows as lists of cells and renders them as tr elements. One Build pass serves
 * both outputs, with each cell giving either its page html or its email-template asp form.
 */
using System.Collections.Generic;
using System.Text;

namespace BelroNor.IPhone.Helper.Html
{
    /// <summary>
    /// The rendered rows of a sheet's table, each a list of cells.
    /// </summary>
    public class RowCollection : List<List<Cell>>
    {
        public string ToHtml()
        {
            return Build(ScriptEncode.Html);
        }

        public string ToAsp()
        {
            return Build(ScriptEncode.Asp);
        }

        private string Build(ScriptEncode scriptEncode)
        {
            StringBuilder sb = new StringBuilder();
            foreach (List<Cell> row in this)
            {
                sb.AppendLine("<tr>");
                foreach (Cell cell in row)
                    sb.Append(scriptEncode == ScriptEncode.Html ? cell.ToHtml() : cell.ToAsp());
                sb.AppendLine("</tr>");
            }
            return sb.ToString();
        }
    }
}
