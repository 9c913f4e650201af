/*
 * Renders a text input that always has the readonly flag and calls showCalander on click, reusing
 * InputText's fields and AbstractInput's tag builder.
 */
namespace BelroNor.IPhone.Helper.Html.Control
{
    /// <summary>
    /// Date Time Control
    /// </summary>
    public class DateSpinningWheel : InputText,IHtmlControl
    {
        #region Interface Implementation

        public string ToHtml()
        {
            // Only "yes", in any case, becomes "required"; any other value is cleared, including
            // "required" itself, so a second call drops the flag. A null Required throws.
            if (this.Required.ToLower() == "yes")
            { this.Required = "required"; }
            else
            { this.Required = ""; }

            this.ExtendedAttribute = string.Format(@" {0} {1} onchange = ""{2}"" placeholder = '{3}' onclick=""showCalander(this)"" readonly"
                , this.ReadOnly
                , this.Required
                , this.OnChange
                , this.Placeholder
                );

            return GetTagString();
        }
        #endregion
    }
}
