/*
 * Builds the ActionScript source for a captcha popup from a captcha object. The generated function
 * opens a modal CaptchaDialog, sets whichever of its text properties are given, links the dialog
 * back to the calling form and centres it. A second generated function closes the popup on a click
 * outside it.
 */
using System;
using System.Linq;
using System.Text;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoCaptcha
    {
        public static string GetCaptcha(captcha cpt)
        {
            StringBuilder actionscript = new StringBuilder(@"public var dia:CaptchaDialog = new CaptchaDialog();
			private var win:TitleWindow;
            private function captcha_popup():void {
               	var dia:CaptchaDialog = PopUpManager.createPopUp(this, CaptchaDialog, true) as CaptchaDialog;");

            actionscript.AppendLine("dia.popupTitle = \"Captcha Validation\";");

            // Each optional text is emitted only when it is non-empty, so otherwise the dialog
            // keeps its own default. Double quotes get a backslash so the value stays inside the
            // ActionScript string literal. The message and error texts also turn line breaks into
            // spaces, since a raw newline would end the literal.
            if (!string.IsNullOrEmpty(cpt.message))
            {
                actionscript.AppendLine("dia.message = \"" + cpt.message.Replace("\"", "\\\"").Replace("\n", " ") + "\";");
            }
            if (!string.IsNullOrEmpty(cpt.headingtext))
            {
                actionscript.AppendLine("dia.headingText = \"" + cpt.headingtext.Replace("\"", "\\\"") + "\";");
            }
            if (!string.IsNullOrEmpty(cpt.okbuttontext))
            {
                actionscript.AppendLine("dia.okButtonText = \"" + cpt.okbuttontext.Replace("\"", "\\\"") + "\";");
            }
            if (!string.IsNullOrEmpty(cpt.cancelbuttontext))
            {
                actionscript.AppendLine("dia.cancelButtonText = \"" + cpt.cancelbuttontext.Replace("\"", "\\\"") + "\";");
            }
            if (!string.IsNullOrEmpty(cpt.errormessage))
            {
                actionscript.AppendLine("dia.errorMessage = \"" + cpt.errormessage.Replace("\"", "\\\"").Replace("\n", " ") + "\";");
            }
            actionscript.Append("dia.mainfrm = this;");
            // The dialog is kept in win so that removeForm closes the same popup it opened.
            actionscript.AppendLine(@"                win = TitleWindow(dia);
                win.addEventListener(""mouseDownOutside"", removeForm);
                PopUpManager.centerPopUp(win);
            }
            private function removeForm(event:FlexMouseEvent):void {
                PopUpManager.removePopUp(win);
            }");
            return actionscript.ToString();
        }
    }
}
