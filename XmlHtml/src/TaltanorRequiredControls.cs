/*
 * Produces page text for required-field checks: a quoted, comma-separated list of control names
 * for script, and the HTML of a modal alert shown when required data is missing. Errors are logged
 * as warnings and give an empty string.
 */
using System;
using System.Web;
using System.Text;
using System.Collections.Generic;
using System.Xml.XPath;
using TaltanorUtil;

namespace XmlHtml
{
    public abstract class TaltanorRequiredControls
    {
        public static string GetRequiredControls(List<string> al)
        {
            string strrequired = string.Empty;
            try
            {
                // An empty list gives an empty string. A null list throws, which is logged and
                // also gives "".
                if (al.Count <= 0)
                {
                    return strrequired;
                }
                else
                {
                    foreach (string s in al)
                    {
                        strrequired = strrequired + "\"" + s + "\",";
                    }
                    // For example, ["panel1^a", "panel2^b"] builds "panel1^a","panel2^b", with a
                    // trailing comma, and the final character, that comma, is cut off.
                    return strrequired.Substring(0, strrequired.Length - 1);
                }
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        public static string GetAlertDialog(TaltanorUtil.requiredfield rqa)
        {
            StringBuilder requiredfieldalert = new StringBuilder();

            try
            {
                // The message and button caption come from rqa through TaltanorMgmt.GetTitle, with
                // the literal strings as second arguments. Doubled braces are string.Format
                // escapes that emit single braces in the onclick script. The button calls
                // CancelCaptchaalert and showPanel, then scrolls to and focuses ControlToFocus if
                // it is set.
                requiredfieldalert.AppendLine(string.Format("<div id=\"lightalert\" class=\"white_content_alert\" style=\"padding:10px 10px 10px 10px\">\r\n            <table width=\"100%\">\r\n            <tr style=\"height:50px;\">\r\n                <td colspan=\"2\"><i>{0}</i></td>\r\n            </tr>\r\n            <tr>\r\n                <td align=\"right\">\r\n                    <input type=\"button\" id=\"btnCaptchaalert\" value=\"{1}\" class=\"formBttn\" onclick=\"CancelCaptchaalert();showPanel();if(ControlToFocus != null){{ControlToFocus.scrollIntoView();ControlToFocus.focus();}}\" />\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        </div>\r\n        <div id=\"fadealert\" class=\"black_overlay\"></div>", TaltanorMgmt.GetTitle(rqa.alertmessage, "Please fill or choose the data marked red and try submitting again."), TaltanorMgmt.GetTitle(rqa.okbuttontext, " OK ")));
                return requiredfieldalert.ToString();
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }
    }
}
