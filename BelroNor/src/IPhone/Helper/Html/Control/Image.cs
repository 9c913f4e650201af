/*
 * Describes an image panel's img element, whose public fields map to XML attributes and are
 * written back out by ToHtml. It also parses the panel's inline style into a lookup from
 * lowercased property names to trimmed values.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BelroNor.IPhone.Helper.Html.Control
{
    /// <summary>
    /// The img element inside an image panel's span.
    /// </summary>
    public class Image
    {
        [XmlAttribute(AttributeName = "src")]
        public string Src;

        [XmlAttribute(AttributeName = "alt")]
        public string Alt;

        [XmlAttribute(AttributeName = "style")]
        public string Style;

        [XmlAttribute(AttributeName = "width")]
        public string Width;

        [XmlAttribute(AttributeName = "height")]
        public string Height;

        public string ToHtml()
        {
            // Fields go in unencoded, and a null field gives an empty attribute such as alt = ''.
            return string.Format("<img src = '{0}' alt = '{1}' style = '{2}' width = '{3}' height = '{4}' />", Src, Alt, Style, Width, Height);
        }
    }

    /// <summary>
    /// The declarations of an image panel's style attribute, by property name.
    /// </summary>
    public class ImageSpanStyle
    {
        private readonly Dictionary<string, string> _declarations = new Dictionary<string, string>();

        public string this[string property]
        {
            get { string value; return _declarations.TryGetValue(property.ToLower(), out value) ? value : null; }
        }

        public static ImageSpanStyle GetObject(string style)
        {
            ImageSpanStyle result = new ImageSpanStyle();
            // Splitting "width: 20px; HEIGHT:10px" gives width → 20px and height → 10px, and a
            // null style gives an empty lookup.
            foreach (string declaration in (style ?? "").Split(';'))
            {
                int colon = declaration.IndexOf(':');
                // Pieces with no colon, or starting with one, are skipped, and a repeated property
                // keeps its last value.
                if (colon > 0)
                    result._declarations[declaration.Substring(0, colon).Trim().ToLower()] = declaration.Substring(colon + 1).Trim();
            }
            return result;
        }
    }
}
