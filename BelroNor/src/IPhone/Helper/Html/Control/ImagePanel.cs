/*
 * Models a span wrapping one img, mapped for XmlSerializer so it can be parsed from HTML as XML
 * and rendered back. PanelSerialize takes the first span-with-img fragment from a larger HTML
 * string and deserializes it. On any failure it logs the error and returns null. StyleObject
 * parses the style text into an ImageSpanStyle each time it is read.
 */
using System;
using System.Text;

using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

using TaltanorUtil;

namespace BelroNor.IPhone.Helper.Html.Control
{
    [XmlRoot(ElementName="span")]
    public class ImagePanel : IHtmlControl
    {
        #region private member

        private string _style;
        private Image _image;

        #endregion

        #region Public Properties & Method

        [XmlAttribute(AttributeName="style")]
        public string Style
        {
            set { _style = value; }
            get { return _style; }
        }

        [XmlElement(Type = typeof(Image), ElementName = "img")]
        public Image Image
        {
            set { _image = value; }
            get { return _image; }
        }

        public ImageSpanStyle StyleObject
        {
            get
            {
                return ImageSpanStyle.GetObject(this._style);
            }
        }

        public string ToHtml()
        {
                // Throws if Image is null, as it is when no img element was deserialized.
                return string.Format("<span style = '{0}' >{1}</span>"
                    , _style
                    , _image.ToHtml());
        }

        public string ToAsp()
        {
            return ToHtml();
        }

        #endregion


        #region Static Method

        public static ImagePanel PanelSerialize(string strHtml)
        {
            ImagePanel panel = null;
            XmlSerializer serializer =
                new XmlSerializer(typeof(ImagePanel));
            MemoryStream ms = null;

            try
            {
                byte[] byteArray;
                // Matches a span whose only content is one img tag, the same pattern
                // RegexHelper.IsSpanContainImage tests.
                String pattern = @"<span\b[^>]*><img\b[^>]*></span>";
                // If nothing matches, Value is empty, so Deserialize throws and the catch turns
                // this into a null result. ASCII encoding turns non-ASCII characters into '?'.
                byteArray = Encoding.ASCII.GetBytes(
                    Regex.Match(strHtml, pattern, RegexOptions.IgnoreCase).Value);
                ms = new MemoryStream(byteArray);
                // The fragment must be well-formed XML. For example, <img src='a'/> parses, but
                // <img src='a'> fails because the img is never closed.
                panel = (ImagePanel)serializer.Deserialize(ms);
            }
            catch (Exception exp)
            {

                // Errors are logged, not rethrown, so callers must handle a null return.
                TaltanorError.WriteErrorEntry(null, "Image Panel could not be prepared. " + exp.Message, "Error");
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                    ms.Dispose();
                }
            }

            return panel;
        }

        #endregion

    }
}
