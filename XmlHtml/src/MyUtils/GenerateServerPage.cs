/*
 * Generates a server page in JScript that reads the posted form body, parses it into co, defines
 * calc(data) from the supplied calculation script and then runs calc(co). The calc body is
 * rewritten so that it ends by writing stringify(data) to the response. That gives the kind of
 * JSON reply that CreateProxy's script posts for. All four strings are fixed at construction;
 * CreatePage reads localdefsdata, calcdata and librarydata, and GetReplacedData reads recalcdata.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using TaltanorUtil;

namespace XmlHtml.MyUtils
{
    class GenerateServerPage
    {
        public string recalcdata;
        public string localdefsdata;
        public string calcdata;
        public string librarydata;

        public GenerateServerPage(string recalc, string localdefs, string calcs, string libraries)
        {
            recalcdata = recalc;
            localdefsdata = localdefs;
            calcdata = calcs;
            librarydata = libraries;
        }

        public string CreatePage()
        {
            StringBuilder sbforms = new StringBuilder();
            try
            {
                sbforms.AppendLine("<% @LANGUAGE = \"JScript\" %>\r\n<%");
                sbforms.AppendLine("var obj = Request.Form;");
                if (Program.outputapplicationOriginal == "aspnet")
                    sbforms.AppendLine("var objdecoded = \"'\" + Server.UrlDecode(obj) + \"'\";");
                else
                    sbforms.AppendLine("var objdecoded = \"'\" + obj + \"'\";");

                sbforms.AppendLine("var co = jsonParse(objdecoded);");
                sbforms.AppendLine(localdefsdata);

                string calcmemberdeclaration = "function calc(data)";
                sbforms.AppendLine(calcmemberdeclaration + "{");

                // Text before the first "function calc(data)" in calcdata is placed inside the new
                // calc body. If that declaration is absent, IndexOf gives -1 and Substring throws,
                // so the page comes back empty after logging.
                sbforms.AppendLine(calcdata.Substring(0, calcdata.IndexOf(calcmemberdeclaration)));

                // The regex match covers the declaration, any whitespace and its opening brace, so
                // adding its length skips exactly past the "{" of the original function.
                Regex re = new Regex(@"function\scalc\(data\)\s*\{");
                Match m = re.Match(calcdata);
                string matchvalue = m.Value;

                string fcalcs = calcdata.Substring(calcdata.IndexOf(calcmemberdeclaration) + matchvalue.Length);
                // Only the last "};" is replaced, so "x=1;};" becomes
                // "x=1;Response.Write(stringify(data));};". With no "};" Remove throws and the
                // empty string is returned.
                int lastEnd = fcalcs.LastIndexOf("};");
                string fcalcsreplaced = fcalcs.Remove(lastEnd, 2).Insert(lastEnd, "Response.Write(stringify(data));};");
                sbforms.AppendLine(fcalcsreplaced);

                sbforms.AppendLine(librarydata);
                TaltanorUtility.AddFromFile(sbforms, "\\ScriptFiles\\calculation_script.dat", "nocompress", null, null);
                sbforms.AppendLine("calc(co);");
                sbforms.AppendLine("%>");
                return sbforms.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        private string GetReplacedData()
        {
            try
            {
                // Collects every co.<name> between "var co = new Object;" and the next
                // "calc(co);", and emits one line per match that reads that field from
                // Request.Form as a float. The offset 20 is the marker's length. A missing marker
                // makes IndexOf throw, and the result is empty.
                int startindex = recalcdata.IndexOf("var co = new Object;");
                int lastindex = recalcdata.IndexOf("calc(co);", startindex);
                int ind = startindex + 20;
                string subdata = recalcdata.Substring(ind, lastindex - ind);
                Regex re = new Regex("co.([a-zA-Z0-9-_@]*)", RegexOptions.Singleline);
                MatchCollection mc = re.Matches(subdata);
                StringBuilder sb = new StringBuilder();
                foreach (Match m in mc)
                {
                    string matchvalue = m.Groups[1].Value;
                    sb.AppendLine("co." + matchvalue + "=eeparseFloat(Request.Form(\""+matchvalue+"\"))");
                }
                return sb.ToString();

            }
            catch (Exception ex)
            {
                ExceptionLogger.UnexpectedException(ex);
                return "";
            }

        }

    }
}
