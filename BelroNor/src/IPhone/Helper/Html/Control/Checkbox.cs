/*
 * Renders a checkbox input wrapped in a span with class 'toggle'. In ASP form it instead emits an
 * expression that calls GetCheckBoxField with the control's Id.
 */
using System;
using TaltanorUtil;
using System.Xml.Serialization;
using BelroNor.Model;
using BelroNor.Util;

namespace BelroNor.IPhone.Helper.Html.Control {
    public class Checkbox : AbstractInput, IHtmlControl {
        private string _Checked;
        private string _OnClick;
        public Checkbox() {
            Type = "checkbox";
        }

        public string Checked {
            get { return _Checked; }
            set { _Checked = value; }
        }

        public string OnClick {
            get { return _OnClick; }
            set { _OnClick = value; }
        }

        #region IHtmlControl Members
        /// <summary>
        /// Checked is normalized case-insensitively to 'checked' or an empty string, and the
        /// property itself is overwritten. A null Checked throws. The result goes into
        /// ExtendedAttribute before GetTagString builds the tag.
        /// </summary>
        public string ToHtml() {
            if (Checked.ToLower() == "checked") {
                Checked = "checked";
            } else {
                Checked = "";
            }
            ExtendedAttribute = string.Format(" {0} onclick = \"{1}\" ", Checked, OnClick);
            return  "<span class='toggle'>" + GetTagString() + "</span>";
        }

        public string ToAsp() {
            string strAsp = string.Format("<%= GetCheckBoxField(\"{0}\") %>", Id);
            return strAsp;
        }
        #endregion
    }
}
