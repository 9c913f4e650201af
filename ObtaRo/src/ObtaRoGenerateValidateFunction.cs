/*
 * Writes the ActionScript validateAll function from validator state that Main collected while the
 * controls were built. Each entry in Main.lstValidatingCtrl gets an errobjN variable holding its
 * validate() result. Each entry in Main.validatorcontrolidsheetid gets one branch of an if/else-if
 * chain and is matched to errobjN by position, so both lists must be filled in the same order and
 * the second must have at least one entry. The first pair is consumed by RemoveAt, which changes
 * Main's shared list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoGenerateValidateFunction
    {
        /// <summary>
        /// When worksheetCount is above 1, each branch first switches flexid to the sheet index
        /// stored with the control. Example: two required fields give errobj0 and errobj1, an if
        /// branch for the first and one else-if for the second. With neither captcha nor submit
        /// button, the final else is empty.
        /// </summary>
        public static string GetValidateFunction(requiredfield rqd, bool iscaptcharequired,bool issubmitbuttonexists,int worksheetCount)
        {
            StringBuilder sbValidateFunction = new StringBuilder("private function validateAll():void{");
            int errobjindex = 0;
            foreach (var validatorCtrl in Main.lstValidatingCtrl)
            {
                sbValidateFunction.AppendLine("var errobj" + errobjindex + "=" + validatorCtrl.CtrlName + ".validate();");
                errobjindex++;
            }

            // Double quotes in the alert message are escaped so the message fits inside the
            // generated string literal.
            sbValidateFunction.AppendLine("var msg=\"" + rqd.alertmessage.Replace("\"", "\\\"") + "\";");
            errobjindex = 0;
            sbValidateFunction.AppendLine("if(errobj" + errobjindex + ".type.toString()==\"invalid\"){");
            errobjindex++;
            if (worksheetCount > 1)
                sbValidateFunction.AppendLine("flexid.selectedIndex=" + Main.validatorcontrolidsheetid[0].Value + ";");
            // Focus is set only when CheckControlForFocus allows it; otherwise an empty line is
            // appended.
            sbValidateFunction.AppendLine((CheckControlForFocus(Main.validatorcontrolidsheetid[0].Key)) ? Main.validatorcontrolidsheetid[0].Key + ".setFocus();" : string.Empty);

            sbValidateFunction.AppendLine("Alert.show(msg);}");
            // The first pair was already emitted as the if branch, so it is removed before the
            // loop writes the else-if branches, with errobjindex continuing from 1.
            Main.validatorcontrolidsheetid.RemoveAt(0);
            foreach (KeyValuePair<string, string> kvpvalidate in Main.validatorcontrolidsheetid)
            {
                sbValidateFunction.AppendLine("else if(errobj" + errobjindex + ".type.toString()==\"invalid\"){");
                if (worksheetCount > 1)
                    sbValidateFunction.AppendLine("flexid.selectedIndex=" + kvpvalidate.Value + ";");
                sbValidateFunction.AppendLine((CheckControlForFocus(kvpvalidate.Key)) ? kvpvalidate.Key + ".setFocus();" : string.Empty);

                sbValidateFunction.AppendLine("Alert.show(msg);}");
                errobjindex++;
            }
            sbValidateFunction.AppendLine("else {");
            if (iscaptcharequired)
            {
                sbValidateFunction.AppendLine("captcha_popup();}");
            }
            else if (issubmitbuttonexists)
                {
                    sbValidateFunction.AppendLine("submit_form();}");
                }
                else
            {
                sbValidateFunction.AppendLine("}");
                }
            sbValidateFunction.AppendLine("}");

            return sbValidateFunction.ToString();
        }

        /// <summary>
        /// Returns false as soon as a line of the collected validator markup contains the control
        /// id together with trigger or listener, and the generated code then skips setFocus for
        /// that control. The match is a plain substring test, so an id that appears inside a longer
        /// id also matches.
        /// </summary>
        private static bool CheckControlForFocus(string controlid)
        {
            string line;
            System.IO.StringReader sread = new System.IO.StringReader(Main.sbvalidatorstring.ToString());
            while ((line = sread.ReadLine()) != null)
            {
                if (line.Contains(controlid) && (line.Contains("trigger") || line.Contains("listener")))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
