/*
 * Models part of a chart's XML settings as plain classes that XmlSerializer maps to
 * namespace-qualified elements: View carries two floats, Wall nests a WallBorder and a
 * WallInterior, and ChartGrowth carries two shorts. Each setting lives in a public
 * double-underscore field, which is what the serializer reads and writes. A same-named public
 * property marked XmlIgnore gives code access to that field. Float and short fields are paired
 * with a ...Specified flag that XmlSerializer checks to decide whether the element is written, and
 * the property setters raise that flag. Child-object getters create an empty child on first read.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Taltanor.WebChart
{

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "View")]
	public class View
	{
		/// <summary>
		/// Written as an xs:float element named Rotation. Because a float can't be null, whether
		/// the element appears depends on __RotationSpecified, not on the value.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Rotation", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "float")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public float __Rotation;
		/// <summary>
		/// XmlSerializer links this flag to __Rotation by name (member name plus Specified). When
		/// the flag is false the Rotation element is skipped on write, and on read the serializer
		/// sets it to true if the element was present. XmlIgnore keeps the flag itself out of the
		/// XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __RotationSpecified;
		[XmlIgnore]
		public float Rotation
		{
			get
			{
				return this.__Rotation;
			}
			set
			{
				this.__Rotation = value;
				// Raising the flag here means any assignment through the property makes the
				// element appear. For example, a new View given Rotation = 0 writes a Rotation
				// element holding 0, while an untouched View writes none. Only a direct write to
				// __RotationSpecified clears it.
				this.__RotationSpecified = true;
			}
		}
		/// <summary>
		/// Follows the same value-plus-flag scheme as Rotation, with __PerspectiveSpecified
		/// deciding whether Perspective is emitted.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Perspective", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "float")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public float __Perspective;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __PerspectiveSpecified;
		[XmlIgnore]
		public float Perspective
		{
			get
			{
				return this.__Perspective;
			}
			set
			{
				this.__Perspective = value;
				this.__PerspectiveSpecified = true;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Wall")]
	public class Wall
	{
		/// <summary>
		/// Type fixes the element content to WallBorder. With IsNullable false, a null field
		/// produces no Border element at all rather than a nil-marked one.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(WallBorder), ElementName = "Border", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public WallBorder __Border;
		[XmlIgnore]
		public WallBorder Border
		{
			get
			{
				// Creating the child on demand lets callers chain writes such as
				// wall.Border.Weight = 2 without a null check. Even a plain read leaves a non-null
				// object, though, and that object is then serialized as at least an empty Border
				// element.
				if (this.__Border == null) this.__Border = new WallBorder();
				return this.__Border;
			}
			set
			{
				// Assigning null drops the Border element from output, but the next get recreates
				// an empty one.
				this.__Border = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(WallInterior), ElementName = "Interior", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public WallInterior __Interior;
		[XmlIgnore]
		public WallInterior Interior
		{
			get
			{
				if (this.__Interior == null) this.__Interior = new WallInterior();
				return this.__Interior;
			}
			set
			{
				this.__Interior = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "WallBorder")]
	public class WallBorder
	{
		/// <summary>
		/// Strings need no Specified flag: a null value omits ColorCode, and any other value is
		/// written as element text without validation.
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
		/// Stored as Int16, so only -32768 to 32767 fit; an XML value outside that range fails to
		/// deserialize.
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
				this.__WeightSpecified = true;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "WallInterior")]
	public class WallInterior
	{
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
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "BGColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __BGColorCode;
		[XmlIgnore]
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
	}

	/// <summary>
	/// Both shorts carry their own flag, so they are emitted independently. Setting only VertGrowth
	/// = 5 writes a VertGrowth element and no HorzGrowth element.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ChartGrowth")]
	public class ChartGrowth
	{
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "HorzGrowth", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.Int16 __HorzGrowth;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __HorzGrowthSpecified;
		[XmlIgnore]
		public System.Int16 HorzGrowth
		{
			get
			{
				return this.__HorzGrowth;
			}
			set
			{
				this.__HorzGrowth = value;
				this.__HorzGrowthSpecified = true;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "VertGrowth", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.Int16 __VertGrowth;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __VertGrowthSpecified;
		[XmlIgnore]
		public System.Int16 VertGrowth
		{
			get
			{
				return this.__VertGrowth;
			}
			set
			{
				this.__VertGrowth = value;
				this.__VertGrowthSpecified = true;
			}
		}
	}

}
