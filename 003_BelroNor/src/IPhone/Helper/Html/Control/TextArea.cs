namespace BelroNor.IPhone.Helper.Html.Control
{
    public class TextArea : AbstractAttribute, IHtmlControl
    {
        #region private member

        private string _ReadOnly;
        private string _Required;
        private string _OnChange;
        private int _Rows;
        private string _Wrap;

        #endregion

        public string ReadOnly
        {
            set { _ReadOnly = value; }
            get { return _ReadOnly; }
        }

        public string Required
        {
            set { _Required = value; }
            get { return _Required; }
        }

        public string OnChange
        {
            set { _OnChange = value; }
            get { return _OnChange; }
        }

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

        public string ToHtml()
        {
            // Like InputText: "yes" makes the field required, "readonly" makes it read only.
            string required = (Required ?? "").ToLower() == "yes" ? "required" : "";
            string readOnly = (ReadOnly ?? "").ToLower() == "readonly" ? "readonly" : "";
            return string.Format("<textarea id = '{0}' name = '{1}' class = '{2}' style = '{3}' tabindex = '{4}' rows = '{5}' wrap = '{6}' {7} {8} onchange = \"{9}\"></textarea>"
                , Id, Name, CssClass, Style, TabIndex, Rows, Wrap, readOnly, required, OnChange);
        }

        public string ToAsp()
        {
            return string.Format("<%= GetTextField(\"{0}\") %>", this.Id);
        }

        #endregion
    }
}
