/*
 * Builds one MXML CheckBox line from a cell's input attributes and uses the input id for both id
 * and name.
 */
using System.Text;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoCheckBox
    {
        /// <summary>
        /// Any non-empty checked value selects the box. A non-empty onclick is replaced by a change
        /// handler that calls recalc_onclick with the box id, and tabIndex is written only when it
        /// is above zero.
        /// </summary>
        public static string GetCheckBox(cell cl)
        {
            StringBuilder sbCheckBox = new StringBuilder();
            string tabIndex = cl.inputhtml.tabindex > 0 ? " tabIndex=\"" + cl.inputhtml.tabindex + "\"" : string.Empty;
            string id = cl.inputhtml.id;
            string selected = !string.IsNullOrEmpty(cl.inputhtml.@checked) ? " selected=\"true\"" : " selected=\"false\"";
            string change = !string.IsNullOrEmpty(cl.inputhtml.onclick) ? " change=\"recalc_onclick('" + id + "')\"" : string.Empty;
            sbCheckBox.AppendLine("<mx:CheckBox id=\"" + id + "\" name=\"" + id + "\"" + selected + change + tabIndex + "/>");                          
            return sbCheckBox.ToString();
        }
    }
}
