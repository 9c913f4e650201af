/*
 * Defines the XML shapes for chart data-label settings (border, font, interior fill, number format
 * and four element-only markers), which XmlSerializer reads and writes. Each class keeps its data
 * in public double-underscore fields that carry the XML mapping. The matching public properties
 * are marked XmlIgnore, so the serializer sees each value only once. Each numeric value is paired
 * with a bool ...Specified field that its setter raises, and that flag decides whether the element
 * is written. The object-valued property creates its child on first read, and each empty class
 * serializes as a bare element whose presence is its only content.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace Taltanor.WebChart
{
    /// <summary>
    /// DataLabelsBorder
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "DataLabelsBorder")]
    public class DataLabelsBorder
    {
        #region fields
        /// <summary>
        /// Each field maps to a namespace-qualified child element. Because IsNullable is false, a
        /// null string is left out of the output rather than written as an xsi:nil element.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "ColorCode", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        public string __ColorCode;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "LineStyle", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        public string __LineStyle;
        /// <summary>
        /// A short can never be null, so without the flag below an untouched border would still
        /// write a Weight element of 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "Weight", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "short")]
        public short __Weight;
        /// <summary>
        /// XmlSerializer finds this by name (member name plus "Specified"). When it is false,
        /// __Weight is skipped on write, and on read the serializer sets it to true if a Weight
        /// element is present. Assigning __Weight directly leaves the flag false, so that value is
        /// silently dropped.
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
                // Raising the flag here is why callers should go through the property. Even Weight
                // = 0 sets it, so the output then contains a Weight element of 0 instead of
                // omitting it.
                this.__WeightSpecified = true;
            }
        }
        #endregion

    }

    /// <summary>
    /// DataLabelsFont
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "DataLabelsFont")]
    public class DataLabelsFont
    {
        #region fields
        [XmlElement(ElementName = "FontName", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __FontName;
        /// <summary>
        /// Size is written as an xs:float and follows the same Specified pattern as Weight above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "Size", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "float")]
        public float __Size;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __SizeSpecified;
        [XmlElement(ElementName = "B", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __B;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "I", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        public string __I;
        [XmlElement(ElementName = "ColorCode", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ColorCode;
        #endregion

        #region properties
        [XmlIgnore()]
        public string FontName
        {
            get
            {
                return this.__FontName;
            }
            set
            {
                this.__FontName = value;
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
                // For example, Size = 9.5f sets both fields, and a Size element is then emitted. A
                // font whose Size was never assigned writes no Size element at all.
                this.__SizeSpecified = true;
            }
        }

        [XmlIgnore()]
        public string B
        {
            get
            {
                return this.__B;
            }
            set
            {
                this.__B = value;
            }
        }

        [XmlIgnore()]
        public string I
        {
            get
            {
                return this.__I;
            }
            set
            {
                this.__I = value;
            }
        }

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
        #endregion
    }

    /// <summary>
    /// DataLabelsInterior
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "DataLabelsInterior")]
    public class DataLabelsInterior
    {
        #region fields       
        /// <summary>
        /// The only member is the fill color string, and it is omitted when null.
        /// </summary>
        [XmlElement(ElementName = "ColorCode", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ColorCode;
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
        #endregion
    }

    /// <summary>
    /// Number
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "Number")]
    public class Number
    {
        #region fields
        /// <summary>
        /// When null, no SourceLinked element is written. When non-null, it is written as an empty
        /// element, because SourceLinked has no members.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(SourceLinked), ElementName = "SourceLinked", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public SourceLinked __SourceLinked;
        [XmlElement(ElementName = "BuiltInFormat", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "short")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public short __BuiltInFormat;
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __BuiltInFormatSpecified;
        #endregion

        #region properties
        [XmlIgnore()]
        public SourceLinked SourceLinked
        {
            get
            {
                // Reading the property is enough to create the child. Code that only inspects
                // SourceLinked therefore makes the element appear in the next serialized output.
                if ((this.__SourceLinked == null)) this.__SourceLinked = new SourceLinked();
                return this.__SourceLinked;
            }
            set
            {
                this.__SourceLinked = value;
            }
        }

        [XmlIgnore()]
        public short BuiltInFormat
        {
            get
            {
                return this.__BuiltInFormat;
            }
            set
            {
                this.__BuiltInFormat = value;
                // The flag is set here the same way as for Weight: a BuiltInFormat of 0 is written
                // once assigned through this setter.
                this.__BuiltInFormatSpecified = true;
            }
        }
        #endregion
    }

    /// <summary>
    /// SourceLinked
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "SourceLinked")]
    public class SourceLinked
    {
    }

    /// <summary>
    /// ShowSeriesName
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "ShowSeriesName")]
    public class ShowSeriesName
    {
    }

    /// <summary>
    /// ShowCategoryName
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "ShowCategoryName")]
    public class ShowCategoryName
    {
    }

    /// <summary>
    /// ShowValue
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "ShowValue")]
    public class ShowValue
    {
    }

}
