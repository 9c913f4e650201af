/*
 * Serializable XML model for an axis number format: a format string, a linked-source element and a
 * built-in format code. Each value lives in a public field that XmlSerializer maps to a
 * namespace-qualified element, and an XmlIgnore property wraps it for code use. The built-in code
 * is a value type, so a companion Specified flag decides whether it is written, and the property
 * setter raises that flag.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Taltanor.WebChart
{
   
    [Serializable, XmlType(TypeName = "AxisNumber")]
    public class AxisNumber
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "FormatString", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        public string __FormatString;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(AxisNumberSourceLinked), ElementName = "SourceLinked", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public AxisNumberSourceLinked __SourceLinked;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "BuiltInFormat", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        public short __BuiltInFormat;
		/// <summary>
		/// XmlSerializer writes BuiltInFormat only while this is true, and sets it when it reads
		/// the element; assigning __BuiltInFormat directly leaves the flag unchanged.
		/// </summary>
		[XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __BuiltInFormatSpecified;


        
		[XmlIgnore]
        public string FormatString
        {
            get
            {
                return this.__FormatString;
            }
            set
            {
                this.__FormatString = value;
            }
        }

		[XmlIgnore]
        public AxisNumberSourceLinked SourceLinked
        {
            get
            {
                // Because the object is created on first read, merely reading SourceLinked makes
                // the field non-null, so it is then written as an element.
                if (this.__SourceLinked == null)
                    this.__SourceLinked = new AxisNumberSourceLinked();
                return this.__SourceLinked;
            }
            set
            {
                this.__SourceLinked = value;
            }
        }

		[XmlIgnore]
        public short BuiltInFormat
        {
            get
            {
                return this.__BuiltInFormat;
            }
            set
            {
                this.__BuiltInFormat = value;
				this.__BuiltInFormatSpecified = true;
            }
        }

    }

    [Serializable, XmlType(TypeName = "AxisNumberSourceLinked")]
    public class AxisNumberSourceLinked
    {
        
    }
}
