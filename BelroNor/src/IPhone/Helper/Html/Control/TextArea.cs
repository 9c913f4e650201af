namespace BelroNor.IPhone.Helper.Html.Control
{
    /// <summary>
    /// A multi-line text field: the attributes of InputText, with rows and wrapping.
    /// </summary>
    public class TextArea : InputText, IHtmlControl
    {
        #region private member

        private int _Rows;
        private string _Wrap;

        #endregion

        public int Rows
        {
            set { _Rows = value; }
            get { return _Rows; }
        }

        public string Wrap
        {
            set { _Wrap = value; }
            get { return _Wrap; }
        }

        #region Interface Implementation

        string IHtmlControl.ToHtml()
        {
            // As in InputText: "yes" makes the field required, "readonly" makes it read only.
            string required = (Required ?? "").ToLower() == "yes" ? "required" : "";
            string readOnly = (ReadOnly ?? "").ToLower() == "readonly" ? "readonly" : "";
            return string.Format("<textarea id = '{0}' name = '{1}' class = '{2}' style = '{3}' tabindex = '{4}' rows = '{5}' wrap = '{6}' {7} {8} onchange = \"{9}\"></textarea>"
                , Id, Name, CssClass, Style, TabIndex, Rows, Wrap, readOnly, required, OnChange);
        }

        #endregion
    }
}
