/*
 * Renders the home screen toolbar and sheet menu, choosing the markup by AppContext.FrameWork.
 * Both renderers return only the toolbar when there is exactly one sheet. Otherwise they add a
 * list with one entry per sheet, each linking to '#' plus its Href.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TaltanorUtil;

namespace BelroNor.IPhone.Util.HTML {
    public static class HomeNav {
        public static string Generate(string strTitle, List<SheetLink> lstSheets, string strResetText, string strSubmitText) {
            switch (AppContext.FrameWork) {
            case MobileWebFramework.JQTouch:
                return jqtouch(strTitle, lstSheets, strResetText, strSubmitText);
            case MobileWebFramework.IWebKit:
                return iwebkit(strTitle, lstSheets, strResetText, strSubmitText);
            default:
                return string.Empty;
            }
        }

        /// <summary>
        /// The iWebKit entries also carry an onclick that sets cSheet and calls updateView. For
        /// example, Href 'Sheet2' gives onclick="cSheet='Sheet2';updateView();".
        /// </summary>
        private static string iwebkit(string strTitle, List<SheetLink> lstSheets, string strResetText, string strSubmitText) {
            // An empty list is not a count of one, so it still gets an empty ul after the toolbar.
            if (lstSheets.Count == 1) {
                return Toolbar.Generate(strTitle, Nav.HOME, strResetText, strSubmitText);
            }
            var sb = new StringBuilder();
            sb.Append(Toolbar.Generate(strTitle, Nav.HOME, strResetText, strSubmitText));
            sb.Append("<ul class=\"pageitem\">");

            foreach (SheetLink _sheetlink in lstSheets) {
                // Href and Title are inserted unescaped, so a sheet name containing markup
                // characters appears in the HTML as is.
                sb.AppendFormat("<li class=\"menu\"><a href=\"#{0}\" onclick=\"cSheet='{0}';updateView();\"><span class=\"name\">{1}</span><span class=\"arrow\"></span></a></li>", _sheetlink.Href,
                                _sheetlink.Title);
            }
            sb.Append("</ul>");
            return sb.ToString();
        }

        /// <summary>
        /// jQTouch variant: plain list items with the 'arrow' class and no onclick script.
        /// </summary>
        private static string jqtouch(string strTitle, List<SheetLink> lstSheets, string strResetText, string strSubmitText) {
            if (lstSheets.Count == 1) {
                return Toolbar.Generate(strTitle, Nav.HOME, strResetText, strSubmitText);
            }
            var sb = new StringBuilder();
            sb.Append(Toolbar.Generate(strTitle, Nav.HOME, strResetText, strSubmitText));
            sb.Append("<ul>");

            foreach (SheetLink _sheetlink in lstSheets) {
                sb.AppendFormat("<li class=\"arrow\"><a href=\"#{0}\">{1}</a></li>", _sheetlink.Href, _sheetlink.Title);
            }
            sb.Append("</ul>");
            return sb.ToString();
        }


    }
}
