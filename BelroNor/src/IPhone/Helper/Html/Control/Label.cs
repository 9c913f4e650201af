namespace BelroNor.IPhone.Helper.Html.Control
{
    /// <summary>
    /// A cell's own html, shown as it is.
    /// </summary>
    public class Label : IHtmlControl
    {
        private string _html;

        public Label(string html)
        {
            _html = html;
        }

        public string ToHtml()
        {
            return _html;
        }

        public string ToAsp()
        {
            return _html;
        }
    }
}
