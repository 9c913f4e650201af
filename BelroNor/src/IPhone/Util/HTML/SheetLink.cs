namespace BelroNor.IPhone.Util.HTML
{
    /// <summary>
    /// A home page entry: the sheet's title and the id of its page.
    /// </summary>
    public class SheetLink
    {
        private string _title;
        private string _href;

        public SheetLink(string title, string href)
        {
            _title = title;
            _href = href;
        }

        public string Title
        {
            get { return _title; }
        }

        public string Href
        {
            get { return _href; }
        }
    }
}
