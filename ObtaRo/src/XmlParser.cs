/*
 * Finds self-closing img tags in an HTML string with a regular expression and parses each match
 * into a FlexImage.
 */
namespace ObtaRo
{
    public static class XmlParser
    {
        /// <summary>
        /// Matches &lt;img, whitespace, a word, and then anything up to /&gt;, so an img tag
        /// without the closing slash is not found.
        /// </summary>
        private const string IMAGE_TAG_PATTERN = @"<img\s+\w+[^>]*\/>";

        public static FlexImageCollection GetImages(string HtmlText)
        {
            FlexImageCollection fImage = new FlexImageCollection();
            System.Text.RegularExpressions.MatchCollection regexImage = System.Text.RegularExpressions.Regex.Matches(HtmlText, IMAGE_TAG_PATTERN);
            if (regexImage != null)
            {
                foreach (System.Text.RegularExpressions.Match img in regexImage)
                {
                    // Each match goes through the FlexImage constructor, so a tag that constructor
                    // cannot parse still adds an image with null source and zero size.
                    FlexImage image = new FlexImage(img.Value);
                    fImage.Add(image);
                }
            }            
            return fImage;
        }
    }
}
