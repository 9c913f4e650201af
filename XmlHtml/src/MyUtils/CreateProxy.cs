/*
 * Builds the client-side script block that loads jQuery and YUI and defines calc(data). calc
 * serializes data to JSON, posts it to the calculation page and hands the JSON reply to populate.
 * Program.outputapplicationOriginal decides both the target page and whether the payload is
 * URI-encoded.
 */
using System;
using System.Text;

namespace XmlHtml.MyUtils
{
    public class CreateProxy
    {
        public string recalcdata;

        public CreateProxy(string recalc)
        {
            recalcdata = recalc;
        }

        public string GetProxyData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                
                // For "aspnet" the JSON string goes through encodeURIComponent and is posted to
                // calculation.aspx; any other value posts the raw string to calculation.asp.
                sb.AppendLine(@"<script src=""support/jquery.js"" type=""text/javascript""></script>
<script src=""support/yui-min.js"" type=""text/javascript""></script>
 <script type=""text/javascript"" language=""javascript"">
     function calc(data) {
         YUI().use('json-stringify', function(Y) {
         var str = Y.JSON.stringify(data);
         //encode as it may contain + like characters
         "+ ((Program.outputapplicationOriginal == "aspnet") ? "str = encodeURIComponent(str);" : "") + @"
         jQuery.ajax({
             type: ""Post"",
             url: """ + (Program.outputapplicationOriginal == "aspnet" ? "calculation.aspx" : "calculation.asp") + @""",
             data: str,
             dataType: ""json"",
             success: function(co) {
                 populate(co);

             }
         });
         });
     }
 </script>");
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.ExceptionLogger.UnexpectedException(ex);
                return "";
            }
        }
    }
}
