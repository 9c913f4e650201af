using System;
using System.Text;
using System.Text.RegularExpressions;

namespace XmlHtml
{
    /// <summary>
    /// Live data: when the page is ready it fetches field values from the workbook's livedata url
    /// as JSONP (support/jquery.jsonp-2.1.3.min.js), an object of field id to value, and fills the
    /// fields.
    /// </summary>
    public static class LiveData
    {
        /// <param name="url">where the values come from</param>
        /// <param name="copyRequestParameter">names, comma separated, of the page's own request
        /// parameters that are passed on to the url</param>
        /// <param name="when">a number of seconds to fetch the values again after; otherwise they are
        /// fetched once</param>
        public static StringBuilder getScript(string url, string copyRequestParameter, string when)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("var liveUrl = '{0}';", Quote(url));
            if (!string.IsNullOrEmpty(copyRequestParameter))
            {
                foreach (string name in copyRequestParameter.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    sb.AppendFormat("var liveMatch = new RegExp('[?&]{0}=([^&]*)').exec(window.location.search);", Quote(Regex.Escape(name.Trim())));
                    sb.AppendFormat("if (liveMatch) liveUrl += (liveUrl.indexOf('?') < 0 ? '?' : '&') + '{0}=' + liveMatch[1];", Quote(name.Trim()));
                }
            }
            sb.Append("function loadLiveData(){jQuery.jsonp({url: liveUrl, callbackParameter: 'callback', success: function(data){");
            sb.Append("for (var id in data) { var field = document.getElementById(id); if (!field) continue;");
            sb.Append("if (field.type == 'checkbox') field.checked = !!data[id]; else field.value = data[id]; }");
            sb.Append("if (typeof recalc_onclick == 'function') recalc_onclick('');}});}");
            sb.Append("loadLiveData();");
            int seconds;
            if (int.TryParse(when, out seconds) && seconds > 0)
            {
                sb.AppendFormat("setInterval(loadLiveData, {0});", seconds * 1000);
            }
            return sb;
        }

        /// <summary>
        /// The text as it stands inside a single-quoted script string.
        /// </summary>
        static string Quote(string text)
        {
            return text.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
