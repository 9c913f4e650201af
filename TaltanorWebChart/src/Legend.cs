/*
 * XML model for a chart legend and its font, border and interior sub-objects. Each class keeps its
 * data in public fields that XmlSerializer maps to namespace-qualified elements, and exposes
 * XmlIgnore properties over them for code use. Reference-typed children are created on first
 * property read, so callers can chain legend.Font.Size without null checks. The cost is that the
 * child becomes non-null and is written on the next serialization. Value-typed members pair with a
 * Specified flag that their setters raise, so only values assigned through properties are written.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Taltanor.WebChart
{
	[Serializable, XmlType(TypeName = "Legend")]
	public class Legend
	{
		/// <summary>
		/// IsNullable=false means a null field is left out of the XML rather than written as a nil
		/// element.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "Placement", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		public string __Placement;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(Type = typeof(LegendFont), ElementName = "Font", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public LegendFont __Font;
		
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(Type = typeof(LegendBorder), ElementName = "Border", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public LegendBorder __Border;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(Type = typeof(LegendInterior), ElementName = "Interior", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public LegendInterior __Interior;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "Width", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "float")]
		public float __Width;
		/// <summary>
		/// Follows the XmlSerializer convention of member name plus Specified: Width is written
		/// only while this is true, and deserializing a Width element sets it.
		/// </summary>
		[XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __WidthSpecified;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "Height", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "float")]
		public float __Height;
		[XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __HeightSpecified;

		[XmlIgnore]
		public string Placement
		{
			get
			{
				return this.__Placement;
			}
			set
			{
				this.__Placement = value;
			}
		}
		[XmlIgnore]
		public LegendFont Font
		{
			get
			{
				// Lazy creation lets callers assign nested font settings directly; after any read,
				// serialization emits a Font element even if no setting was made.
				if (this.__Font == null)
					this.__Font = new LegendFont();
				return this.__Font;
			}
			set
			{
				this.__Font = value;
			}
		}
        [XmlIgnore]
		public LegendBorder Border
		{
			get
			{
				// Same lazy creation as Font, so reading Border alone causes it to be serialized.
				if (this.__Border == null)
					this.__Border = new LegendBorder();
				return this.__Border;
			}
			set
			{
				this.__Border = value;
			}
		}
		[XmlIgnore]
        public LegendInterior Interior
		{
			get
			{
                if (this.__Interior == null)
                    this.__Interior = new LegendInterior();
                return this.__Interior;
			}
			set
			{
                this.__Interior = value;
			}
		}
        [XmlIgnore]
		public float Width
		{
			get
			{
				return this.__Width;
			}
			set
			{
				this.__Width = value;
				// Raising the flag here means even an assigned 0 is serialized, while a width that
				// was never set stays omitted rather than being written as 0.
				this.__WidthSpecified = true;
			}
		}
        [XmlIgnore]
		public float Height
		{
			get
			{
				return this.__Height;
			}
			set
			{
				this.__Height = value;
				this.__HeightSpecified = true;
			}
		}

	}

	[Serializable, XmlType(TypeName = "LegendFont")]
	public class LegendFont
	{
		[XmlElement(ElementName = "FontName", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __FontName;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "Size", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "float")]
		public float __Size;
		/// <summary>
		/// Size is a float, so this flag is what lets an unset size be omitted instead of written
		/// as 0.
		/// </summary>
		[XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __SizeSpecified;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "B", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		public string __B;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "I", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		public string __I;


		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		public string __ColorCode;

	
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
				this.__SizeSpecified = true;
			}
		}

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


	/// <summary>
	/// Border settings; only Weight is a value type, so it alone carries a Specified flag, and the
	/// string members are omitted when null.
	/// </summary>
	[Serializable, XmlType(TypeName = "LegendBorder")]
	public class LegendBorder
	{
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		public string __ColorCode;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "LineStyle", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		public string __LineStyle;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "Weight", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
		public short __Weight;

		[XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __WeightSpecified;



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
		[XmlIgnore]
		public short Weight
		{
			get
			{
				return this.__Weight;
			}
			set
			{
				this.__Weight = value;
				// Setting Weight through the property marks it for output; writing __Weight
				// directly does not.
				this.__WeightSpecified = true;
			}
		}

	}


	/// <summary>
	/// Interior fill colour only; a non-null Interior whose ColorCode is null is written as an
	/// empty Interior element.
	/// </summary>
	[Serializable, XmlType(TypeName = "LegendInterior")]
	public class LegendInterior
	{
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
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
