/*
 * Models one table cell that holds at most one control and renders it as a td element, either as
 * plain HTML or as ASP output through the control's matching method. Span and valign attributes
 * are written only when they carry information, and the opening tag passes through
 * StringFilter.CleanTag before it is written.
 */
using System.Text;
using self = BelroNor.IPhone;
using TaltanorUtil;
using BelroNor.Util;

namespace BelroNor.IPhone.Helper.Html
{
    public class Cell
    {
        private string _inlineStyles;
        private string _cssClass;
        private int _colspan = 0;
        private int _rowspan = 0;
        private string _valign;
        private IHtmlControl _HtmlControl;

        #region Properties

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

        public int ColSpan
        {
            get { return _colspan; }
            set { _colspan = value; }
        }

        public int RowSpan
        {
            get { return _rowspan; }
            set { _rowspan = value; }
        }

        public string Valign
        {
            get { return _valign; }
            set { _valign = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces any control added before, so a cell renders only the last one.
        /// </summary>
        public void AddControl(IHtmlControl control)
        {
            _HtmlControl = control;
        }

        public StringBuilder ToHtml()
        {
            return CellBuilder(ScriptEncode.Html);
        }

        public StringBuilder ToAsp()
        {
            return CellBuilder(ScriptEncode.Asp);
        }

        private StringBuilder CellBuilder(ScriptEncode scriptEncode)
        {


            StringBuilder sb = new StringBuilder();
            string inlinestyles = (string.IsNullOrEmpty(_inlineStyles)) ? "" : _inlineStyles;
            string cssclasses = (string.IsNullOrEmpty(_cssClass)) ? "" : _cssClass;
            string spans = string.Empty;
            // Spans of 0 or 1 are left out, so a cell with ColSpan 3 and RowSpan 1 gets only
            // colspan = '3'.
            if (ColSpan > 1)
            {
                spans += string.Format(" colspan = '{0}' ", ColSpan);
            }
            if (RowSpan > 1)
            {
                spans += string.Format(" rowspan = '{0}' ", RowSpan);
            }
            string valign = string.Empty;
            // Null leaves out valign, while an empty string still writes valign = ''.
            if (Valign != null)
            {
                valign = string.Format("valign = '{0}' ", Valign);
            }
            sb.AppendLine(StringFilter.CleanTag(string.Format("<td  class = '{0}' style = '{1}' {2} {3}>", cssclasses, inlinestyles, spans, valign)));

            if (_HtmlControl != null)
            {
                // HTML output ends the control with a line break; ASP output is appended without
                // one.
                if (scriptEncode == ScriptEncode.Html)
                    sb.AppendLine(_HtmlControl.ToHtml());
                else if (scriptEncode == ScriptEncode.Asp)
                    sb.Append(_HtmlControl.ToAsp());

            }
            sb.AppendLine("</td>");


            return sb;
        }

        #endregion
    }
}
