/*
 * Generates ActionScript that opens a modal welcome Dialog popup, fills in its texts from the
 * welcome element, and removes the popup when the mouse is pressed outside it.
 */
using System;
using TaltanorUtil;
using System.Text;

namespace ObtaRo
{
    public class ObtaRoWelcomeDialog
    {
        /// <summary>
        /// The output has three parts: fixed declarations and the start of launchMoreInfo, one
        /// assignment for each non-empty welcome field, and a fixed tail. With an empty welcome
        /// element, none of the dialog's texts are set here.
        /// </summary>
        public static string GetDialogScript(welcome wlc)
        {
           // Passing true to createPopUp makes the popup modal.
           StringBuilder sbDialogScript = new StringBuilder("private var dlgWelcome:Dialog = new Dialog();\r\n" +
                                                            "\t\t\tprivate var winWelcome:TitleWindow;\r\n            " +
                                                            "private function launchMoreInfo():void {\r\n   " +
                                                            "            \tdlgWelcome = PopUpManager.createPopUp(this, " +
                                                            "Dialog, true) as Dialog;");            
            // The title, body and do-not-show label are trimmed and HTML-encoded before they are
            // placed in double-quoted strings; the OK label is encoded but not trimmed.
            if (!string.IsNullOrEmpty(wlc.title))
            {
                sbDialogScript.AppendLine("dlgWelcome.popupTitle = \"" + TaltanorUtility.HtmlEncode(wlc.title.Trim()) + "\";");                
            }
            if (!string.IsNullOrEmpty(wlc.Value))
            {
                sbDialogScript.AppendLine("dlgWelcome.info = \"" + TaltanorUtility.HtmlEncode(wlc.Value.Trim()) + "\";");
            }
            if (!string.IsNullOrEmpty(wlc.donotshow))
            {
                sbDialogScript.AppendLine("dlgWelcome.lbldonotDisplay = \"" + TaltanorUtility.HtmlEncode(wlc.donotshow.Trim()) + "\";");
            }
            if (!string.IsNullOrEmpty(wlc.ok))
            {
                sbDialogScript.AppendLine("dlgWelcome.lblOK = \"" + TaltanorUtility.HtmlEncode(wlc.ok) + "\";");
            }
            
            // This tail centers the window and closes launchMoreInfo's body, so it must come after
            // every optional assignment. It also defines removeWelcomeForm for the
            // mouseDownOutside listener.
            sbDialogScript.AppendLine("winWelcome = TitleWindow(dlgWelcome);\r\n                " +
                                        "winWelcome.addEventListener(\"mouseDownOutside\", " +
                                        "removeWelcomeForm);\r\n                " +
                                        "PopUpManager.centerPopUp(winWelcome);\r\n            }\r\n            " +
                                        "private function removeWelcomeForm(event:FlexMouseEvent):void {" +
                                        "\r\n                PopUpManager.removePopUp(winWelcome);\r\n            }");

            return sbDialogScript.ToString();
        }
    }
}
