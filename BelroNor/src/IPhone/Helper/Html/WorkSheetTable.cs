/*
 * Renders a worksheet's rows as an HTML table or as ASP output, wrapped in the markup of whichever
 * mobile framework AppContext selects. The constructor prebuilds a 1-pixel-high row of empty cells
 * carrying the column widths. Every render method places that row before the real rows so the
 * columns keep their sizes. Rows must be assigned before any render call, since each method reads
 * the row collection directly.
 */
using System;
using System.Text;
using self = BelroNor.IPhone;
using BelroNor.IPhone.Util.HTML;
using BelroNor.Model;
using BelroNor.Util;

namespace BelroNor.IPhone.Helper.Html
{
    public class WorkSheetTable
    {
        private string _inlineStyles;
        private string _cssClass;
        private float _width;
        private StringBuilder _sbDummyRow;
        private RowCollection _rowCollection;
        /// <summary>
        /// With no columns the width row stays null, and appending it later adds nothing.
        /// </summary>
        public WorkSheetTable(colCollection colColl)
        {
            if (colColl.Count > 0)
            {
                _sbDummyRow = createEmptyRow(colColl);
            }
        }

        public string InlineStyles
        {
            get { return _inlineStyles; }
            set { _inlineStyles = value; }
        }

        public string CssClass
        {
            get { return _cssClass; }
            set { _cssClass = value; }
        }

        public float Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public RowCollection Rows
        {
            get { return _rowCollection; }
            set { _rowCollection = value; }
        }

        private StringBuilder createEmptyRow(colCollection coll)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<tr style=\"height:1px;\">");
            foreach (col column in coll) //this is the size of the worksheet columns
            {
                // Each column adds one empty cell; e.g. widths 50 and 80 give <td
                // width='50'></td><td width='80'></td>.
                sb.AppendFormat("<td width='{0}'></td>", column.width);
            }

            sb.AppendLine("</tr>");
            return sb;
        }

        public StringBuilder ToHtml()
        {
            StringBuilder sb = new StringBuilder();
            // Frameworks other than IWebKit and JQTouch fall through and yield an empty builder.
            switch (AppContext.FrameWork)
            {
                case MobileWebFramework.IWebKit:
                    sb = iwebkitToHtml();
                    break;
                case MobileWebFramework.JQTouch:
                    sb = jqtouchToHtml();
                    break;
            }

            return sb;
        }

        /// <summary>
        /// Uses the Width property as the table width and wraps the table in a wrapper div, whose
        /// look comes from the .wrapper style that ViewManager adds for JQTouch.
        /// </summary>
        public StringBuilder jqtouchToHtml()
        {
            StringBuilder sb = new StringBuilder();
            string inlinestyles = (string.IsNullOrEmpty(_inlineStyles)) ? "" : _inlineStyles;
            string cssclasses = (string.IsNullOrEmpty(_cssClass)) ? "" : _cssClass;
            sb.AppendLine(StringFilter.CleanTag(string.Format("<div class='wrapper'><table width= '{0}' cellspacing='0' cellpadding='0' class = '{1}' style = '{2}'>", Width, cssclasses, inlinestyles)));
            sb.Append(_sbDummyRow);
            sb.AppendLine(_rowCollection.ToHtml());
            sb.AppendLine("</table></div>");
            return sb;
        }

        /// <summary>
        /// Wraps the table in a panel div whose contentPanel, shadow and roundedCorner classes are
        /// styled by ViewManager for IWebKit.
        /// </summary>
        public StringBuilder iwebkitToHtml()
        {
            StringBuilder sb = new StringBuilder();
            string inlinestyles = (string.IsNullOrEmpty(_inlineStyles)) ? "" : _inlineStyles;
            string cssclasses = (string.IsNullOrEmpty(_cssClass)) ? "" : _cssClass;
            sb.AppendLine("<div class=\"contentPanel shadow roundedCorner\">");
            //Removing width from Table to avoid client side scrolls
            sb.AppendLine(StringFilter.CleanTag(string.Format("<table width= '{0}' cellspacing='0' cellpadding='0' class = '{1}' style = '{2}'>", "100%", cssclasses, inlinestyles)));
            sb.Append(_sbDummyRow);
            sb.AppendLine(_rowCollection.ToHtml());
            sb.AppendLine("</table>");
            sb.AppendLine("</div><!--End ContentPanel-->");
            return sb;
        }

        /// <summary>
        /// Same table as the IWebKit form, at 100% width, but with no wrapper div and with rows
        /// rendered through their ASP method.
        /// </summary>
        public StringBuilder ToAsp()
        {

            StringBuilder sb = new StringBuilder();
            string inlinestyles = (string.IsNullOrEmpty(_inlineStyles)) ? "" : _inlineStyles;
            string cssclasses = (string.IsNullOrEmpty(_cssClass)) ? "" : _cssClass;
            sb.AppendLine(StringFilter.CleanTag(string.Format("<table width= '{0}' cellspacing='0' cellpadding='0' class = '{1}' style = '{2}'>", "100%", cssclasses, inlinestyles)));
            sb.Append(_sbDummyRow);
            sb.Append(_rowCollection.ToAsp());
            sb.AppendLine("</table>");
            return sb;
        }
    }
}
