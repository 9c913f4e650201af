/*
 * Write-only properties collect the parts of an anchor tag, and ToHtml assembles them with
 * fallbacks for empty values; ToAsp returns the same markup.
 */
namespace BelroNor.IPhone.Helper.Html.Control
{
    /// <summary>
    /// Hyper Link
    /// </summary>
    public class HyperLink : IHtmlControl
    {
        private string _id;
        private string _href;
        private string _target;
        private string _name;
        private string _innerText;

        public string InnerText
        {
            set { _innerText = value; }
        }

        public string ID
        {
            set { _id = value; }
        }

        public string Href
        {
            set { _href = value; }
        }

        public string Target
        {
            set { _target = value; }
        }

        public string Name
        {
            set { _name = value; }
        }

        public string ToHtml()
        {
            // Empty InnerText falls back to Name as the link text.
            string strInnerText = string.IsNullOrEmpty(_innerText) ? _name : _innerText;
            // An empty Target defaults to _blank, which opens the link in a new browsing context.
            string strTarget = string.IsNullOrEmpty(_target) ? "_blank" : _target;
            // The id attribute is left out when ID is empty, and a single space keeps the tag
            // spacing; ID "x" gives  id = "x" .
            string strIdAttr = string.IsNullOrEmpty(_id)?" ":string.Format(" id = \"{0}\" ", _id);

            string strHyperLink =
                string.Format(@"<a {0} target=""{1}"" href=""{2}"">{3}</a>"
                , strIdAttr
                , strTarget
                , _href
                , strInnerText);

            return strHyperLink;
        }

        public string ToAsp()
        {
            return ToHtml();
        }

    }
}
