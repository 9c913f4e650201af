/*
 * Builds the complete HTML document for a workbook: form, optional home page, worksheets, styles
 * and scripts. AppContext is initialised from the workbook first, and the rest of the build and
 * the later deployment read the settings stored there. When submitting is enabled, it stores the
 * email template in AppContext and leaves placeholders in the page, which Deployer.AppDeploy later
 * replaces with hidden fields. It also queues the framework's support files and folders with
 * Deployer, which copies them only when AppDeploy runs.
 */
using System;
using System.Text;
using System.IO;
using self = BelroNor.IPhone;
using BelroNor.IPhone.Util.HTML;
using BelroNor.IPhone.Helper.Html;
using BelroNor.Model;
using BelroNor.Util;
using TaltanorUtil;
using workbook = BelroNor.Model.workbook;
using localedefs = BelroNor.Model.localedefs;
using library = BelroNor.Model.library;

namespace BelroNor.IPhone
{
    public class ViewManager : IMobile
    {
        public static bool IsCalendarExist = false;
        /// <summary>
        /// Must run before Deployer.AppDeploy for the same page, because the placeholders,
        /// AppContext.EmailTemplate and the queued files are all consumed there.
        /// </summary>
        public string createWebApp(workbook wb)
        {
            AppContext.Init(wb);

            StringBuilder body = new StringBuilder();
            string submitaction = string.Empty;
            string resetText = string.Empty;
            string submitText = string.Empty;
            if (AppContext.IsSubmitEnabled)
            {
                // Without a workbook action the form posts to a fixed default URL; with submitting
                // off, the action stays empty.
                submitaction = (!string.IsNullOrEmpty(wb.action)) ? wb.action : "http://submit.example/server1/g/submit/submit.aspx";
            }

            body.Append(Form.Begin(wb.hiddenfields, submitaction));
            if (wb.worksheets.Count > 1)
            {
                //HomePage has to be called before WorkBookTemplate so POST Converts the CheckBox/Dropdown descript.
                body.Append(HomePage.Create(wb));
            }
            if (!string.IsNullOrEmpty(wb.texts.submit))
                submitText = wb.texts.submit;
            if (!string.IsNullOrEmpty(wb.texts.reset))
                resetText = wb.texts.reset;
            WorkBookBuilder wbb = WorkBookBuilder.Create(wb.worksheets.worksheetCollection, resetText, submitText);
            body.Append(wbb.WorkSheets);
            if (AppContext.IsSubmitEnabled)
            {
                //passing Styles to EmailTemplate so that it knows Col Width in Email
                string xl_templatesheet = string.Format(EmailSubmitTemplate.Skeleton, wb.pagetitle, wb.styles, wbb.EmailTemplateSheets);
                AppContext.EmailTemplate = xl_templatesheet;
                if (AppContext.HasXlTarget)
                {
                    // The hash placeholder is added only when HasXlTarget is set; otherwise
                    // [xl_md5] is absent and AppDeploy's replacement of it has no effect.
                    body.AppendLine("[xl_md5]");
                }
                body.AppendLine("[xl_aux2]");
                body.AppendLine("[xl_templateimages]");
            }
            body.Append(Form.End());

            Body b = new Body();
            b.Content = body.ToString();

            HtmlTemplate html = new HtmlTemplate();
            html.Title = wb.pagetitle;
            html.Body = b;
            html.AppendStyles(TaltanorUtility.SetMinPixelValue(wb.styles));

            // Scripts go inline in this order: locale definitions, libraries, the calc script,
            // then recalc and postcode when present.
            foreach (localedefs definition in wb.localedefsCollection)
            {
                html.AppendJavascript(definition.Value, ScriptPlace.Inline);
            }

            //Add libraries if exist
            foreach (library lib in wb.libraryCollection)
            {
                html.AppendJavascript(lib.Value, ScriptPlace.Inline);
            }

            html.AppendJavascript(wb.calc.Value, ScriptPlace.Inline);


            if (!string.IsNullOrEmpty(wb.recalc.Value))
            {
                html.AppendJavascript(wb.recalc.Value, ScriptPlace.Inline);
                // Recalculation also runs once on document ready, and the reset handler below
                // reruns it after clearing the form.
                html.AppendJavascript("recalc_onclick('obj');", ScriptPlace.DocReady);
            }

            if (!string.IsNullOrEmpty(wb.postcode.Value))
            {
                html.AppendJavascript(wb.postcode.Value, ScriptPlace.Inline);
                html.AppendJavascript("postcode();", ScriptPlace.DocReady);
            }
            if (!string.IsNullOrEmpty(wb.texts.reset))
            {
                html.AppendJavascript("function reset_onclick(){document.forms[0].reset();recalc_onclick('');}", ScriptPlace.Inline);
            }
            if (Util.BookmarkBubble.Enabled)
            {
                html.AppendJavascript("<script type=\"text/javascript\" src=\"assets/bookmark_bubble-min.js\"></script>", ScriptPlace.External);
                // The script tag refers to assets/bookmark_bubble-min.js, so the file is queued
                // for the \assets\ folder of the deployed page.
                Deployer.FileToBeCopy(@".\..\MobileSupportFiles\iPhone\assets\bookmark-bubble\", "bookmark_bubble-min.js", @"\assets\");
                if (Util.BookmarkBubble.Customized)
                {
                    html.AppendJavascript(Util.BookmarkBubble.EmitCustomization(), ScriptPlace.DocReady);
                }
            }

            switch (AppContext.FrameWork)
            {
                case MobileWebFramework.JQTouch:
                    html.AppendStyles(@"<style type=""text/css"">.wrapper { background-color: #fff;-moz-border-radius: 8px;-webkit-border-radius: 8px;border:1px solid #ccc;padding: 5px; margin:5px;}</style>");
                    break;
                case MobileWebFramework.IWebKit:
                    html.AppendStyles(@"<style type=""text/css"">.noHorizScroll{overflow-x:hidden;}input{-webkit-appearance: none}.refresh{margin-left:2px;margin-top:7px; background:url(assets/images/home-refresh.png) no-repeat left bottom;width:20px;height:20px;outline:none;}.roundedCorner {-moz-border-radius: 8px;-webkit-border-radius: 8px;border:1px solid #ccc;} .contentPanel { background-color: #fff; padding: 5px;margin:5px;}.shadow{-moz-box-shadow:1px 1px 5px #b7b7b7;-webkit-box-shadow: 1px 1px 5px #b7b7b7;box-shadow: 1px 1px 5px #b7b7b7;}</style>");
                    break;
            }

            // An empty target folder places the manifest directly in the deployment target.
            Deployer.FileToBeCopy(@".\..\MobileSupportFiles\iPhone\assets", "iw.manifest", string.Empty);
            Deployer.FileToBeCopy(@".\..\MobileSupportFiles\iPhone\assets\", "logo_taltanor.png", @"\assets\images\");
            // The framework name in lower case picks the folder, e.g. JQTouch gives
            // ...\assets\jqtouch, whose contents are copied into assets under the target.
            Deployer.FolderToBeCopy(@".\..\MobileSupportFiles\iPhone\assets\" + AppContext.FrameWork.ToString().ToLower(), "assets");

            return html.GetDocument();
        }
    }
}
