/*
 * Builds an MXML TextArea for a textarea element. When the area is required and editable, it also
 * registers a StringValidator in Main's shared validator state.
 */
using System;
using System.Collections.Generic;
using TaltanorUtil;

namespace ObtaRo
{
    public static class ObtaRoTextAreaHtml
    {
        /// <summary>
        /// A readonly area is made non-editable and taken out of the tab order. Any onblur script
        /// becomes a valueCommit handler in which this.value is rewritten to &lt;id&gt;.text.
        /// </summary>
        public static string GetTextAreaData(textareahtml tah, int sheetId)
        {                        
            string selectreadonly = string.Empty;
            string selectbindblur = string.Empty;

            if (!string.IsNullOrEmpty(tah.@readonly))
            {
                selectreadonly = " editable=\"false\" tabEnabled=\"false\"";
            }
            if (!string.IsNullOrEmpty(tah.onblur))
            {
                selectbindblur = " valueCommit=\"" + tah.onblur.Replace("this.value", tah.id + ".text") + "\"";
            }
            // The value is trimmed, doubled quotes are dropped, and newlines are replaced with '
            // &#13;' before HTML encoding.
            string cval = !string.IsNullOrEmpty(tah.Value) ? tah.Value.Trim() : string.Empty;
            cval = cval.Replace("\"\"", "");
            cval = cval.Replace("\n", " &#13;");
            cval = TaltanorUtility.HtmlEncode(cval);
            string styleClass = null;
            if (!string.IsNullOrEmpty(tah.@class))
            {
                styleClass = " styleName=\"" + tah.@class + "\"";
            }

            string tabIndex = tah.tabindex > 0 ? " tabIndex=\"" + tah.tabindex + "\"" : string.Empty;
            
            string strtextarea = "<mx:TextArea id=\"" + tah.id + "\" name=\"" + tah.id + "\" height=\"100%\" htmlText=\"" + cval + "\" textAlign=\"left\" width=\"100%\"" + selectreadonly + selectbindblur + tabIndex + styleClass + " />";

            // Only required="yes" (any case) on an editable area adds a validator. The id is
            // paired with Main.sheetidfortabindex minus one, and ValidatingCtrl gets the sheetId
            // argument. These two lists are appended together so that validateAll can match them
            // by position. The validator id ctrlN comes from Main.validatorcounter, which is then
            // advanced.
            if (!string.IsNullOrEmpty(tah.@required) && string.IsNullOrEmpty(tah.@readonly) && tah.@required.ToLower() == "yes")
            {
                Main.validatorcontrolidsheetid.Add(new KeyValuePair<string, string>(tah.id, (Main.sheetidfortabindex - 1).ToString()));
                Main.sbvalidatorstring.AppendLine("<mx:StringValidator id=\"ctrl" + Main.validatorcounter + "\" source=\"{" + tah.id + "}\" property=\"text\" required=\"true\" />");
                Main.lstValidatingCtrl.Add(new ValidatingCtrl("ctrl" + Main.validatorcounter,sheetId));
                Main.validatorcounter++;
            }
            return strtextarea;
        }
    }
}
