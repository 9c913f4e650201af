/*
 * Defines XML shapes for chart line formatting, for point markers, and for a PlotVisible element
 * that carries no data. XmlSerializer works on the public double-underscore fields, and the
 * XmlIgnore'd properties wrap them. Each numeric setter also raises a ...Specified flag so the
 * value gets written, while null strings are simply left out. PlotVisible has no members, so it
 * serializes as an empty element whose presence is its only content.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace Taltanor.WebChart
{
    /// <summary>
    /// Line
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "Line")]
    public class Line
    {
        #region fields
        /// <summary>
        /// The layout is the same as the border types: color and line style strings, plus a short
        /// weight gated by its Specified flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "ColorCode", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        public string __ColorCode;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "LineStyle", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        public string __LineStyle;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "Weight", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "short")]
        public short __Weight;
        /// <summary>
        /// The serializer consults this by name. When it is false, no Weight element is written,
        /// whatever __Weight holds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __WeightSpecified;
        #endregion

        #region properties
        [XmlIgnore()]
        public string ColorCode
        {
            get
            {
                return this.__ColorCode;
            }
            set
            {
                this.__ColorCode = value;
            }
        }

        [XmlIgnore()]
        public string LineStyle
        {
            get
            {
                return this.__LineStyle;
            }
            set
            {
                this.__LineStyle = value;
            }
        }

        [XmlIgnore()]
        public short Weight
        {
            get
            {
                return this.__Weight;
            }
            set
            {
                this.__Weight = value;
                // For example, Weight = 2 writes a Weight element of 2, while a Line whose Weight
                // was never set writes no Weight element.
                this.__WeightSpecified = true;
            }
        }
        #endregion
    }

    /// <summary>
    /// Marker
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "Marker")]
    public class Marker
    {
        #region fields
        /// <summary>
        /// Symbol is free text with no validation here, and it is omitted when null.
        /// </summary>
        [XmlElement(ElementName = "Symbol", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Symbol;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "Size", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "float")]
        public float __Size;
        /// <summary>
        /// Gates __Size the same way: it is false until the Size setter runs, so a marker with no
        /// size writes no Size element.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __SizeSpecified;
        [XmlElement(ElementName = "BGColorCode", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __BGColorCode;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "FGColorCode", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        public string __FGColorCode;
        #endregion

        #region properties
        [XmlIgnore()]
        public string Symbol
        {
            get
            {
                return this.__Symbol;
            }
            set
            {
                this.__Symbol = value;
            }
        }

        [XmlIgnore()]
        public float Size
        {
            get
            {
                return this.__Size;
            }
            set
            {
                this.__Size = value;
                // Size = 0 still counts as set and is written.
                this.__SizeSpecified = true;
            }
        }


        /// <summary>
        /// The background and foreground colors are separate strings. Each is omitted independently
        /// when null.
        /// </summary>
        [XmlIgnore()]
        public string BGColorCode
        {
            get
            {
                return this.__BGColorCode;
            }
            set
            {
                this.__BGColorCode = value;
            }
        }

        [XmlIgnore()]
        public string FGColorCode
        {
            get
            {
                return this.__FGColorCode;
            }
            set
            {
                this.__FGColorCode = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// PlotVisible
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "PlotVisible")]
    public class PlotVisible
    {
    }
}
