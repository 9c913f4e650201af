/*
 * Text input control that normalizes its Required and ReadOnly strings into HTML boolean flags.
 * ToHtml emits an input tag through AbstractInput, and ToAsp emits a GetTextField placeholder
 * keyed by Id. DateSpinningWheel derives from this class.
 */
namespace BelroNor.IPhone.Helper.Html.Control
{
    public class InputText : AbstractInput, IHtmlControl
    {
        #region private member

        private string _ReadOnly;
        private string _Required;
        private string _OnChange;
        private string _Placeholder;

        #endregion

        #region Public Properties

        public InputText()
        {
            // Type defaults to text; a caller or subclass can overwrite it before rendering.
            this.Type = "text";
        }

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

        public string Placeholder
        {
            set { _Placeholder = value; }
            get { return _Placeholder; }
        }

        #endregion

        #region Interface Implementation

        /// <summary>
        /// This is an explicit interface implementation, so it is reached only through an
        /// IHtmlControl reference; DateSpinningWheel re-implements the interface with its own
        /// public ToHtml.
        /// </summary>
        string IHtmlControl.ToHtml()
        {
            // Unlike DateSpinningWheel, an existing "required" value is kept, so rendering again
            // gives the same output. A null Required or ReadOnly throws.
            if (this.Required.ToLower() == "yes" || this.Required == "required")
            { this.Required = "required"; }
            else
            { this.Required = ""; }

            // ReadOnly is kept only when it equals "readonly", ignoring case; any other value
            // clears it.
            if (this.ReadOnly.ToLower() == "readonly")
            { this.ReadOnly = "readonly"; }
            else
            { this.ReadOnly = ""; }

            this.ExtendedAttribute = string.Format(@" {0} {1} onchange = ""{2}"" placeholder = '{3}' "
                , this.ReadOnly
                , this.Required
                , this.OnChange
                , this.Placeholder
                );

            return GetTagString();
        }

        public string ToAsp()
        {
            string strAspTag = string.Format("<%= GetTextField(\"{0}\") %>", this.Id);


            return strAspTag;
        }

        #endregion
    }
}
