/*
 * Produces the markup for the welcome dialog myDialog from a welcome object: an optional title
 * header, an optional heading, a text area, an OK button and a "do not show again" checkbox. The
 * button and checkbox texts fall back to built-in English defaults when the welcome fields are
 * empty. Any exception is logged, and the result is then an empty string rather than partial
 * markup.
 */
using System;
using System.Text;
using TaltanorUtil;

namespace XmlHtml
{
    public static class TaltanorDialog
    {

        public static string DisplayDialog(string filepath, welcome wc, string outputstyle, workbook wb)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!-- <div> for tip of the day dialog -->");
            sb.AppendLine("<div id=\"myDialog\">");
            try
            {
                if (!string.IsNullOrEmpty(wc.title))
                {
                    string title = wc.title;
                    sb.AppendLine("<div class=\"hd\">" + title + "</div>");
                }

                sb.AppendLine("<div class=\"bd\">");

                if (!string.IsNullOrEmpty(wc.heading))
                {
                    string heading = wc.heading;
                    sb.AppendLine(heading + "<br /><br />");                    
                }

                // Supplied text is shown read-only; with no text the area holds a default greeting
                // and stays editable.
                if (!string.IsNullOrEmpty(wc.Value))
                {
                    sb.AppendLine(string.Format("<div class=\"text-area\"><textarea id=\"txtareadialog\" readonly=\"readonly\">{0}</textarea>", wc.Value));
                }
                else
                {
                    sb.AppendLine("<div class=\"text-area\"><textarea id=\"txtareadialog\">Welcome ! </textarea>");
                }

                string paneltemp = string.Empty;
                // switch_panel(); is added only in wizard output with more than one worksheet;
                // otherwise paneltemp stays empty.
                if (outputstyle == "wizard" && wb.worksheets.Count > 1)
                {
                    paneltemp = "switch_panel();";
                }
                sb.AppendLine("<span id=\"buttons\"><div class=\"btn\"><input onclick=\"myDialog.hide();\" type=\"button\" id=\"ok-button\" name=\"ok-button\" value=\"" + (!string.IsNullOrEmpty(wc.ok) ? wc.ok : " OK ") + "\"/></div></span>");
                sb.AppendLine("<div style=\"float:left;margin-top:10px;\">");
                // Pressing Enter while the checkbox has focus hides the dialog, the same as
                // clicking the OK button.
                sb.AppendLine(@"<input type=""checkbox"" id=""showagain""  onkeyup=""if(event.keyCode==13) myDialog.hide();"" style=""float:left;margin:4px 5px 0 0;*margin:0 3px 0 0" + paneltemp + @""" /><span style=""float:left;margin-top:2px;"">" + (!string.IsNullOrEmpty(wc.donotshow) ? wc.donotshow : " Do not show this dialog again.") + @"</span></div>");
                sb.AppendLine("</div>");

                // Closes the "bd" body and the myDialog container opened above.
                sb.AppendLine("</div></div>");
                sb.AppendLine("<!-- end of <div> for tip of the day dialog -->");
                return sb.ToString();

            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }
    }
}
