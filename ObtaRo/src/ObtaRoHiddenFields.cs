/*
 * Turns hidden form fields into bindable ActionScript variables and registers each one for form
 * submission.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoHiddenFields
    {
        /// <summary>
        /// Every field becomes a [Bindable] private var that holds its HTML-encoded value. An
        /// xl_target whose value starts with mailto: is rewritten first: the rest of the value is
        /// encrypted, the field is renamed xl_target2, Main.bCaptchadisplay is turned off, and an
        /// extra xl_hasServerSideCaptcha flag is declared and registered.
        /// </summary>
        public static String ManageHiddenFields(hiddenfields hf)
        {
            StringBuilder sbHiddenFields = new StringBuilder();
            string name = "";
            foreach (hiddenfield hiddenfield in hf)
            {
                if (hiddenfield.id.ToLower().Equals("xl_target"))
                {
                    if (hiddenfield.value.ToLower().StartsWith("mailto:"))
                    {
                        // Remove(0, 7) drops exactly the seven characters of the prefix, in
                        // whatever case they were written.
                        name = hiddenfield.value.Remove(0, 7);
                        name = AsymmCrypto.Encrypt(name);
                        // The field object is changed in place, so hf holds the encrypted value
                        // and the new id after this call.
                        hiddenfield.value = name;
                        hiddenfield.name = "xl_target2";
                        hiddenfield.id = "xl_target2";
                        Main.bCaptchadisplay = false;
                        sbHiddenFields.AppendLine("[Bindable]");
                        sbHiddenFields.AppendLine("private var xl_hasServerSideCaptcha = true;");
                        WorksheetsController.CreateElementForSubmit("xl_hasServerSideCaptcha", string.Empty);
                    }               
                }
                
                sbHiddenFields.AppendLine("[Bindable]");
                sbHiddenFields.AppendLine("private var " + hiddenfield.id + "=\"" + TaltanorUtility.HtmlEncode(hiddenfield.value) + "\";");
                WorksheetsController.CreateElementForSubmit(hiddenfield.id, string.Empty);
            }
            return sbHiddenFields.ToString();
        }
    }
}
