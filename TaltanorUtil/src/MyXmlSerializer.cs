/*
 * Converts objects of type T to and from XML strings with XmlSerializer. Reading picks a byte
 * encoding from the root element or the declared encoding, then deserializes; writing serializes
 * into memory as UTF-8. Both methods catch every exception, record it through TaltanorError and
 * return default(T) or an empty string instead of throwing, so callers must check the result.
 */
using System;
using System.IO;
using System.Text;

namespace TaltanorUtil
{
    /// <summary>
    /// Create and invoke the class through static method.
    /// </summary>
    public abstract class MyXmlSerializer<T>
    {
        public static T FromXmlString(string asXml, string xmlsource)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                MemoryStream memstream;
                // Documents starting with one of these four root tags are read as UTF-8 without
                // looking at any encoding declaration.
                if (asXml.StartsWith("<TaltanorV2WebCharts>") || asXml.StartsWith("<TaltanorV2WebChart") || asXml.StartsWith("<WebCharts")
                    || asXml.StartsWith("<YUIWebCharts"))
                {
                    memstream = new MemoryStream(Encoding.UTF8.GetBytes(asXml));
                }
                else
                {
                    // Any value other than exactly UTF-8 after upper-casing falls to ASCII, where
                    // each non-ASCII character becomes '?'.
                    string encoding = MatchPattern.GetEncodingValue(asXml, "encoding=\"(.*\")").ToUpper();
                    if (encoding == "UTF-8")
                    {
                        memstream = new MemoryStream(Encoding.UTF8.GetBytes(asXml));
                    }
                    else
                    {
                        memstream = new MemoryStream(Encoding.ASCII.GetBytes(asXml));
                    }
                }
                // DTDs are ignored and no resolver is set, so no external entities are loaded
                // while parsing.
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                settings.XmlResolver = null;
                return (T)(serializer.Deserialize(System.Xml.XmlReader.Create(memstream, settings)));
            }
            catch (Exception ex)
            {
                // For the webchart source the user gets a fixed format warning rather than the
                // exception text.
                if (xmlsource == "webchart")
                {
                    TaltanorError.WriteErrorEntry(null, "Chart is not in proper format, please redo the chart and try again", "warning");
                }
                else
                {
                    TaltanorError.WriteErrorEntry(null, ex.ToString(), "Error");
                }
                return default(T);
            }
        }

        public static string ToXmlString(T obj, bool indented)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                MemoryStream memstream = new MemoryStream();
                System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(memstream, Encoding.UTF8);
                if (indented)
                {
                    xtw.Formatting = System.Xml.Formatting.Indented;
                }
                serializer.Serialize(xtw, obj);
                // Flushing first moves the writer's buffered output into memstream; without it
                // ToArray could miss the tail.
                xtw.Flush();
                return Encoding.UTF8.GetString(memstream.ToArray());
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }
    }
}
