/*
 * Parses img markup into image objects and renders them as MXML Image tags. The string constructor
 * passes one tag to an XmlSerializer bound to this class, so only the src, width and height
 * attributes of an img root element are read. The static GetImages does the same for an array of
 * tags and collects the results. DTD processing is prohibited and no resolver is set, so a tag
 * that carries a DTD fails to parse. Parse failures are logged through WriteErrorEntry rather than
 * thrown, and ToString adds a click handler only when NavigateUrl is set.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace ObtaRo
{
    /// <summary>
    /// Maps the root element name img onto this class, so Deserialize throws for a tag with any
    /// other root name.
    /// </summary>
    [XmlRoot(ElementName = "img")]
    public class FlexImage
    {
        private string _Source;
        private int _Width;
        private int _Height;
        private string _NavigateUrl;
        private string _ToolTip;

        [XmlAttribute(AttributeName = "src")]
        public string Source
        {
            get { return _Source; }
            set { _Source = value; }
        }

        [XmlAttribute(AttributeName = "width")]
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        [XmlAttribute(AttributeName = "height")]
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        /// <summary>
        /// Has no XmlAttribute, so the serializer would look for a child element, which a
        /// self-closing img tag never has; the constructor does not copy it either, so it stays
        /// null until set through this property.
        /// </summary>
        public string NavigateUrl
        {
            get { return _NavigateUrl; }
            set { _NavigateUrl = value; }
        }

        public string ToolTip
        {
            get { return _ToolTip; }
            set { _ToolTip = value; }
        }
        
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the instance it fills.
        /// </summary>
        public FlexImage() {}        

        /// <summary>
        /// Parses one tag such as &lt;img src="a.png" width="10" height="20"/&gt; and copies its
        /// three attribute values into this instance; a missing width or height leaves that value
        /// 0.
        /// </summary>
        public FlexImage(string htmlTag)
        {
            XmlSerializer imgSerializer = new XmlSerializer(typeof(FlexImage));
            MemoryStream stream = null;
            try
            {
                // ASCII encoding turns each non-ASCII character into '?' before parsing, so such
                // characters in src arrive changed.
                byte[] bytes = Encoding.ASCII.GetBytes(htmlTag);                
                stream = new MemoryStream(bytes);                
                XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                // Deserialize builds a second FlexImage, and its values are copied field by field
                // because a constructor cannot replace this.
                FlexImage fImg= (FlexImage)imgSerializer.Deserialize(XmlReader.Create(stream, readerSettings));
                _Source = fImg.Source;
                _Height = fImg.Height;
                _Width = fImg._Width;
            }
            catch(Exception ex)
            {
                // Malformed markup, a wrong root element or any other failure is logged and
                // swallowed, so the caller still gets an object with null Source and zero size.
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, "Image could not be prepared. " + ex.Message, "Error");
            }
            finally
            {
                // The stream is still null when the failure happened before it was created.
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
        }

        /// <summary>
        /// Deserializes each tag in order into the returned collection. The first tag that fails
        /// stops the loop and is logged, and the images parsed before it are still returned; a null
        /// array throws inside the try and so yields an empty collection.
        /// </summary>
        public static FlexImageCollection GetImages(string[] ImageTags)
        {
            FlexImageCollection fImage = new FlexImageCollection();            
                
            XmlSerializer imgSerializer = new XmlSerializer(typeof(FlexImage));
            MemoryStream stream = null;
            // The same serializer and settings object are reused for every tag in the loop.
            XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            try
            {
                foreach (string img in ImageTags)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(img);                                                                             
                    stream = new MemoryStream(bytes);                    
                    fImage.Add((FlexImage)imgSerializer.Deserialize(XmlReader.Create(stream, readerSettings)));
                }
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, "Image Collection could not be prepared. " + ex.Message, "Error");
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
            return fImage;
        }

        public override string ToString()
        {
            if (String.IsNullOrEmpty(NavigateUrl)==true)
            {
                return "<mx:Image height=\"" + _Height + "\" width=\"" + _Width + "\" source=\"@Embed('" + Source + "')\" />";
            }
            else
            {
                return "<mx:Image height=\"" + _Height + "\" width=\"" + _Width + "\" source=\"@Embed('" + Source +
                        "')\" click=\"navigateToURL(new URLRequest('" + _NavigateUrl +
                        "'),'new')\" useHandCursor=\"true\"  toolTip=\"" + 
                        _NavigateUrl + "\" />";
            }
        }
    }
}
