/*
 * Defines the XML shape of one chart label entry and its parts. LabelEntry holds an index, a
 * separator and eight child objects: border, font, interior, number format and four element-only
 * show flags. XmlSerializer works on the double-underscore fields, while the XmlIgnore'd
 * properties wrap them. Each numeric setter raises a ...Specified flag so the value is written,
 * and each object getter creates its child on first read. Because an empty child still serializes
 * as an element, any read of a child property adds that element to the output.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace Taltanor.WebChart
{
    /// <summary>
    /// LabelEntry
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "LabelEntry")]
    public class LabelEntry
    {
        #region fields
        /// <summary>
        /// Index is a short, so it needs the Specified flag below to be left out. Without the flag,
        /// every entry would write an Index of 0.
        /// </summary>
        [XmlElement(ElementName = "Index", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "short")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public short __Index;
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IndexSpecified;
        /// <summary>
        /// Each object-typed field is omitted from the output while null, because IsNullable is
        /// false. Once it holds an instance, the element is written even if that instance has no
        /// values set.
        /// </summary>
        [XmlElement(Type = typeof(LabelEntryBorder), ElementName = "Border", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public LabelEntryBorder __Border;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(LabelEntryFont), ElementName = "Font", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public LabelEntryFont __Font;
        [XmlElement(Type = typeof(LabelEntryInterior), ElementName = "Interior", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public LabelEntryInterior __Interior;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(LabelEntryNumber), ElementName = "Number", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public LabelEntryNumber __Number;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(LabelEntryShowSeriesName), ElementName = "ShowSeriesName", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public LabelEntryShowSeriesName __ShowSeriesName;
        [XmlElement(Type = typeof(LabelEntryShowCategoryName), ElementName = "ShowCategoryName", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public LabelEntryShowCategoryName __ShowCategoryName;
        [XmlElement(Type = typeof(LabelEntryShowValue), ElementName = "ShowValue", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public LabelEntryShowValue __ShowValue;
        /// <summary>
        /// Unlike its siblings, this field uses the shared ShowPercentage type rather than a
        /// LabelEntry-prefixed one. Its XML element name is still ShowPercentage.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(ShowPercentage), ElementName = "ShowPercentage", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public ShowPercentage __ShowPercentage;
        /// <summary>
        /// The separator text is written as-is when non-null. No default is supplied here.
        /// </summary>
        [XmlElement(ElementName = "Separator", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Separator;
        #endregion

        #region properties
        [XmlIgnore()]
        public short Index
        {
            get
            {
                return this.__Index;
            }
            set
            {
                this.__Index = value;
                // Setting Index through the property marks it specified. For example, Index = 0
                // produces an Index element with the value 0, whereas a never-set Index produces
                // none.
                this.__IndexSpecified = true;
            }
        }

        [XmlIgnore()]
        public LabelEntryBorder Border
        {
            get
            {
                // Lazy creation lets callers write entry.Border.ColorCode = "..." without a null
                // check. The cost is that merely reading Border causes a Border element to be
                // serialized.
                if ((this.__Border == null)) this.__Border = new LabelEntryBorder();
                return this.__Border;
            }
            set
            {
                // Assigning null removes the Border element from the output. A later read of
                // Border creates a fresh empty instance again, so the element returns.
                this.__Border = value;
            }
        }

        [XmlIgnore()]
        public LabelEntryFont Font
        {
            get
            {
                if ((this.__Font == null)) this.__Font = new LabelEntryFont();
                return this.__Font;
            }
            set
            {
                this.__Font = value;
            }
        }

        [XmlIgnore()]
        public LabelEntryInterior Interior
        {
            get
            {
                if ((this.__Interior == null)) this.__Interior = new LabelEntryInterior();
                return this.__Interior;
            }
            set
            {
                this.__Interior = value;
            }
        }

        [XmlIgnore()]
        public LabelEntryNumber Number
        {
            get
            {
                // A Number element is produced on first read even if neither BuiltInFormat nor
                // FormatString is ever set. It is then written as an empty element.
                if ((this.__Number == null)) this.__Number = new LabelEntryNumber();
                return this.__Number;
            }
            set
            {
                this.__Number = value;
            }
        }

        [XmlIgnore()]
        public LabelEntryShowSeriesName ShowSeriesName
        {
            get
            {
                // Because the getter never returns null, a test like entry.ShowSeriesName != null
                // is always true. Running that test also switches the flag element on, since
                // presence is all this empty type carries.
                if ((this.__ShowSeriesName == null)) this.__ShowSeriesName = new LabelEntryShowSeriesName();
                return this.__ShowSeriesName;
            }
            set
            {
                this.__ShowSeriesName = value;
            }
        }

        [XmlIgnore()]
        public LabelEntryShowCategoryName ShowCategoryName
        {
            get
            {
                if ((this.__ShowCategoryName == null)) this.__ShowCategoryName = new LabelEntryShowCategoryName();
                return this.__ShowCategoryName;
            }
            set
            {
                this.__ShowCategoryName = value;
            }
        }

        [XmlIgnore()]
        public LabelEntryShowValue ShowValue
        {
            get
            {
                // The same applies to ShowValue: reading it is equivalent to turning it on in the
                // output. To keep it off, leave the field null and avoid the getter.
                if ((this.__ShowValue == null)) this.__ShowValue = new LabelEntryShowValue();
                return this.__ShowValue;
            }
            set
            {
                this.__ShowValue = value;
            }
        }

        [XmlIgnore()]
        public ShowPercentage ShowPercentage
        {
            get
            {
                // The getter creates the shared ShowPercentage type, so the element is named the
                // same as in other places that use that type.
                if ((this.__ShowPercentage == null)) this.__ShowPercentage = new ShowPercentage();
                return this.__ShowPercentage;
            }
            set
            {
                this.__ShowPercentage = value;
            }
        }

        [XmlIgnore()]
        public string Separator
        {
            get
            {
                // Separator has no lazy default and returns null until set. A null separator
                // writes no element.
                return this.__Separator;
            }
            set
            {
                this.__Separator = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// LabelEntryBorder
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "LabelEntryBorder")]
    public class LabelEntryBorder
    {
        #region fields
        /// <summary>
        /// Same shape as DataLabelsBorder, plus a text-content member. Each string is omitted when
        /// null, and Weight is controlled by its flag.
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
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __WeightSpecified;
        /// <summary>
        /// XmlText makes this string the text node of the Border element itself, written alongside
        /// the ColorCode, LineStyle and Weight child elements. On read, text found directly inside
        /// Border lands here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlText(DataType = "string")]
        public string __Value;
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
                // Any Weight assigned through the property, including 0, is written afterwards.
                this.__WeightSpecified = true;
            }
        }

        [XmlIgnore()]
        public string Value
        {
            get
            {
                return this.__Value;
            }
            set
            {
                // Value has no flag, so a null value simply adds no text to the Border element.
                this.__Value = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// LabelEntryFont
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "LabelEntryFont")]
    public class LabelEntryFont
    {
        #region fields
        /// <summary>
        /// Font fields mirror DataLabelsFont. Only Size is a value type, so it is the only member
        /// needing a Specified flag.
        /// </summary>
        [XmlElement(ElementName = "FontName", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __FontName;
        [XmlElement(ElementName = "Size", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "float")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public float __Size;
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __SizeSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "B", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        public string __B;
        [XmlElement(ElementName = "I", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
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
                // After this runs, Size is always written, even when the value is 0.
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
    /// LabelEntryInterior
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "LabelEntryInterior")]
    public class LabelEntryInterior
    {
        #region fields
        /// <summary>
        /// A single color string, omitted when null, so an empty Interior element is written if the
        /// getter in LabelEntry has created it.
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
    /// LabelEntryNumber
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "LabelEntryNumber")]
    public class LabelEntryNumber
    {
        #region fields
        /// <summary>
        /// BuiltInFormat and FormatString are independent. Nothing here stops both from being set,
        /// so both elements can be written together.
        /// </summary>
        [XmlElement(ElementName = "BuiltInFormat", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "short")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public short __BuiltInFormat;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __BuiltInFormatSpecified;
        [XmlElement(ElementName = "FormatString", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __FormatString;
        #endregion

        #region properties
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
                // Marks BuiltInFormat for output. A never-assigned BuiltInFormat stays at 0 with
                // the flag false and is left out.
                this.__BuiltInFormatSpecified = true;
            }
        }

        [XmlIgnore()]
        public string FormatString
        {
            get
            {
                return this.__FormatString;
            }
            set
            {
                // FormatString is stored unchanged and not validated. It is omitted when null.
                this.__FormatString = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// LabelEntryShowSeriesName
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "LabelEntryShowSeriesName")]
    public class LabelEntryShowSeriesName
    {
    }

    /// <summary>
    /// LabelEntryShowCategoryName
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "LabelEntryShowCategoryName")]
    public class LabelEntryShowCategoryName
    {
    }

    /// <summary>
    /// LabelEntryShowValue
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "LabelEntryShowValue")]
    public class LabelEntryShowValue
    {
    }

    /// <summary>
    /// ShowPercentage
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "ShowPercentage")]
    public class ShowPercentage
    {
    }
}
