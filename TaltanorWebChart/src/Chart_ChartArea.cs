/*
 * Describes the chart-area section of the chart XML for XmlSerializer: ChartArea owns one
 * ChartAreaBorder, one ChartAreaFont and one ChartAreaInterior, each written as a qualified child
 * element. The data sits in public double-underscore fields that drive serialization, and
 * XmlIgnore properties over them serve code, with child getters building an empty object on first
 * read. Floats and shorts rely on a paired ...Specified flag, set by their property setters, to be
 * written. Strings are written whenever they are non-null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Taltanor.WebChart
{

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ChartArea")]
	public class ChartArea
	{
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(ChartAreaBorder), ElementName = "Border", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public ChartAreaBorder __Border;
		[XmlIgnore]
		public ChartAreaBorder Border
		{
			get
			{
				// Once this getter runs, __Border is non-null and a Border element is serialized,
				// even if none of its members were set.
				if (this.__Border == null) this.__Border = new ChartAreaBorder();
				return this.__Border;
			}
			set
			{
				// Accepts null, which removes the Border element until the getter is next called.
				this.__Border = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(ChartAreaFont), ElementName = "Font", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public ChartAreaFont __Font;
		[XmlIgnore]
		public ChartAreaFont Font
		{
			get
			{
				if (this.__Font == null) this.__Font = new ChartAreaFont();
				return this.__Font;
			}
			set
			{
				this.__Font = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(ChartAreaInterior), ElementName = "Interior", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public ChartAreaInterior __Interior;
		[XmlIgnore]
		public ChartAreaInterior Interior
		{
			get
			{
				if (this.__Interior == null) this.__Interior = new ChartAreaInterior();
				return this.__Interior;
			}
			set
			{
				this.__Interior = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ChartAreaBorder")]
	public class ChartAreaBorder
	{
		/// <summary>
		/// A null ColorCode is left out of the XML; non-null text is stored as given, with no
		/// format check.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __ColorCode;
		[XmlIgnore]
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
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "LineStyle", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __LineStyle;
		[XmlIgnore]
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
		/// <summary>
		/// The XSD short type limits Weight to -32768..32767; __WeightSpecified, not the value,
		/// controls whether it is written.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Weight", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.Int16 __Weight;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __WeightSpecified;
		[XmlIgnore]
		public System.Int16 Weight
		{
			get
			{
				return this.__Weight;
			}
			set
			{
				this.__Weight = value;
				// Setting Weight through the property is the usual way the flag becomes true, so a
				// border with Weight = 1 writes a Weight element of 1, and one never assigned
				// writes none.
				this.__WeightSpecified = true;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ChartAreaFont")]
	public class ChartAreaFont
	{
		/// <summary>
		/// FontName is a free string; null leaves it out of the Font element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "FontName", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __FontName;
		[XmlIgnore]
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
		/// <summary>
		/// Size is a float, so its presence in the XML is governed by __SizeSpecified rather than
		/// by a null check.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Size", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "float")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public float __Size;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __SizeSpecified;
		[XmlIgnore]
		public float Size
		{
			get
			{
				return this.__Size;
			}
			set
			{
				this.__Size = value;
				// For example, setting Size = 9.5f marks it specified and writes a Size element of
				// 9.5, while a font that never had Size assigned writes no Size element.
				this.__SizeSpecified = true;
			}
		}
		/// <summary>
		/// Held and serialized as a string element named B; null omits it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "B", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __B;
		[XmlIgnore]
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
		/// <summary>
		/// Held and serialized as a string element named I; null omits it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "I", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __I;
		[XmlIgnore]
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
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __ColorCode;
		[XmlIgnore]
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
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ChartAreaInterior")]
	public class ChartAreaInterior
	{
		/// <summary>
		/// ChartAreaInterior has a single string, so an interior with no ColorCode serializes as an
		/// empty Interior element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __ColorCode;
		[XmlIgnore]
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
	}

}
