/*
 * Defines the data model for one chart axis and its nested title, font, line and gridline
 * settings, in a form that System.Xml.Serialization.XmlSerializer can read and write. Each class
 * keeps its state in public double-underscore fields. Those fields carry the XmlElement attributes
 * and are what the serializer actually reads and writes. Public properties with XmlIgnore wrap
 * those fields for callers, so each element appears once in the XML. Value-type fields are paired
 * with a matching "Specified" flag that their property setter raises, so a number is written only
 * after it has been assigned or read from XML. Getters for child objects create an empty instance
 * on first read, so callers can chain settings like axis.Title.Font.Size without null checks.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace Taltanor.WebChart
{
	/// <summary>
	/// Root of the axis tree: serialized under the XML type name "Axis", with child objects for
	/// title, font, line, gridlines and number held by reference and created lazily by their
	/// properties. [Serializable] also lets runtime (non-XML) serialization copy every field,
	/// private ones included.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Axis")]
	[System.SerializableAttribute()]
	public class Axis {
		/// <summary>
		/// Serialized as the Placement element. Because IsNullable is false, a null value means the
		/// element is left out entirely instead of being written as nil. EditorBrowsable Advanced
		/// only hides the field from code completion when the editor is set to hide advanced
		/// members; it stays public.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Placement", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __Placement;

		/// <summary>
		/// A short has no null state, so the serializer relies on __AxisIDSpecified to tell "unset"
		/// from 0: with the flag false the AxisID element is omitted even though the field holds 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="AxisID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
		public short __AxisID;

		/// <summary>
		/// The serializer recognizes this flag by its name, the field name plus "Specified". On
		/// write it emits __AxisID only when this is true. On read it sets this to true when an
		/// AxisID element is present. XmlIgnore keeps the flag itself out of the XML.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore()]
		public bool __AxisIDSpecified;

		/// <summary>
		/// Follows the same rule as __AxisID: written only while __ScaleIDSpecified is true, so
		/// assigning this field directly without raising the flag produces no ScaleID element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ScaleID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public short __ScaleID;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore()]
		public bool __ScaleIDSpecified;

		/// <summary>
		/// Plain text element. It is omitted when null, and an empty string is written as an empty
		/// AxisGroup element.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="AxisGroup", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __AxisGroup;

		/// <summary>
		/// Written as a nested Title element built from AxisTitle's own fields. When null the whole
		/// subtree is skipped, but the Title property getter replaces null with a new object, so
		/// merely reading Title causes an empty Title element to appear on the next write.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(AxisTitle), ElementName="Title", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public AxisTitle __Title;

		/// <summary>
		/// Float value gated by __CrossingAxisSpecified, so 0 is written only when the flag is set
		/// and otherwise the CrossingAxis element is omitted.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="CrossingAxis", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="float")]
		public float __CrossingAxis;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore()]
		public bool __CrossingAxisSpecified;

		/// <summary>
		/// The only element here with IsNullable=true. A null value is written as a CrossesAt
		/// element carrying xsi:nil="true" rather than being omitted, and reading such an element
		/// gives null back.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="CrossesAt", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __CrossesAt;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="CrossesBetween", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __CrossesBetween;

		/// <summary>
		/// Uses AxisFont, which is a separate class from the AxisTitleFont under Title. Their Size
		/// members have different types (string here, float there), so copying a size between them
		/// needs a conversion.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(AxisFont), ElementName="Font", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public AxisFont __Font;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(AxisLine), ElementName="Line", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public AxisLine __Line;

		/// <summary>
		/// The field type and the property below share the name MajorGridlines. Inside this class
		/// C# still resolves "new MajorGridlines()" to the type, because the property's name
		/// matches its own type.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(MajorGridlines), ElementName="MajorGridlines", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public MajorGridlines __MajorGridlines;

		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(MinorGridlines), ElementName="MinorGridlines", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public MinorGridlines __MinorGridlines;

		/// <summary>
		/// The tick-mark and orientation settings from here down are free text. Whatever string a
		/// caller assigns is written unchanged, and no allowed-value check happens in this class.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="MajorTickMark", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __MajorTickMark;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="MinorTickMark", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __MinorTickMark;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="TickMarkPosition", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __TickMarkPosition;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(AxisNumber), ElementName="Number", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public AxisNumber __Number;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="Type", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Type;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="TickLabelOrientation", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __TickLabelOrientation;

		/// <summary>
		/// The scale bounds and units are kept as strings, not numbers. No parsing or range check
		/// happens here, so a value like "abc" round-trips as is. An unset (null) value is omitted
		/// from the XML.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="MinimumScale", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __MinimumScale;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="MaximumScale", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __MaximumScale;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="MajorUnit", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __MajorUnit;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="BaseUnit", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __BaseUnit;

		/// <summary>
		/// XmlSerializer only handles public members, so this attribute on a private field has no
		/// effect on XML output. The TickLabelSpacing element comes from the public property below
		/// instead. Runtime serialization still copies this field because of [Serializable].
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("TickLabelSpacing", IsNullable=false, DataType="string")]
		private string _TickLabelSpacing;		

		/// <summary>
		/// Pass-through wrapper: reads and writes __Placement directly. XmlIgnore stops the
		/// serializer from writing the same value a second time under the property name.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Placement
		{
			get { return __Placement; }
			set { __Placement = value; }
		}
		/// <summary>
		/// The setter raises __AxisIDSpecified on every assignment, including 0. For example, new
		/// Axis { AxisID = 0 } writes an AxisID element containing 0, while an Axis whose AxisID is
		/// never set writes no AxisID element. The getter returns 0 in both cases.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public short AxisID
		{
			get { return __AxisID;}
			set { __AxisID = value; __AxisIDSpecified = true;}
		}

		/// <summary>
		/// The same flag-raising setter as AxisID. There is no way through the property to lower
		/// __ScaleIDSpecified again, so that has to be done on the field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public short ScaleID
		{
			get { return __ScaleID;}
			set { __ScaleID = value; __ScaleIDSpecified = true;}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string AxisGroup
		{
			get { return __AxisGroup; }
			set { __AxisGroup = value; }
		}
		/// <summary>
		/// The getter creates and stores an empty AxisTitle on first read, so it never returns null
		/// unless set to null afterwards. Assigning null through the setter removes the Title
		/// element from output until the getter runs again.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public AxisTitle Title
		{
			get{if(__Title==null) __Title = new AxisTitle(); return __Title;}
			set{__Title= value;}
		}
		/// <summary>
		/// Setting any value, 0 included, marks CrossingAxis as specified and so written.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public float CrossingAxis
		{
			get { return __CrossingAxis;}
			set { __CrossingAxis = value; __CrossingAxisSpecified = true;}
		}
		/// <summary>
		/// Because the backing field is nillable, assigning null here writes an explicit nil
		/// CrossesAt element instead of dropping it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CrossesAt
		{
			get { return __CrossesAt; }
			set { __CrossesAt = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CrossesBetween
		{
			get { return __CrossesBetween; }
			set { __CrossesBetween = value; }
		}
		/// <summary>
		/// Lazily creates an AxisFont on first read, so a caller can write axis.Font.FontName = ...
		/// without creating the object first. That also makes a Font element appear even when
		/// nothing inside it is set.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public AxisFont Font
		{
			get{if(__Font==null) __Font = new AxisFont(); return __Font;}
			set{__Font= value;}
		}
		/// <summary>
		/// Same lazy creation as Font. Reading Line on a fresh Axis causes a Line element to be
		/// serialized.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public AxisLine Line
		{
			get{if(__Line==null) __Line = new AxisLine(); return __Line;}
			set{__Line= value;}
		}
		/// <summary>
		/// Lazily creates the major gridline settings, so they are written as soon as this getter
		/// is read.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public MajorGridlines MajorGridlines
		{
			get{if(__MajorGridlines==null) __MajorGridlines = new MajorGridlines(); return __MajorGridlines;}
			set{__MajorGridlines= value;}
		}
		/// <summary>
		/// Same lazy pattern for the minor gridline settings.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public MinorGridlines MinorGridlines
		{
			get{if(__MinorGridlines==null) __MinorGridlines = new MinorGridlines(); return __MinorGridlines;}
			set{__MinorGridlines= value;}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string MajorTickMark
		{
			get { return __MajorTickMark; }
			set { __MajorTickMark = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string MinorTickMark
		{
			get { return __MinorTickMark; }
			set { __MinorTickMark = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TickMarkPosition
		{
			get { return __TickMarkPosition; }
			set { __TickMarkPosition = value; }
		}
		/// <summary>
		/// Creates an AxisNumber on first read. Its content is defined elsewhere.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public AxisNumber Number
		{
			get{if(__Number==null) __Number = new AxisNumber(); return __Number;}
			set{__Number= value;}
		}
		/// <summary>
		/// Wraps __Type. The property name Type is only an identifier here and has no link to
		/// System.Type.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Type
		{
			get { return __Type; }
			set { __Type = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TickLabelOrientation
		{
			get { return __TickLabelOrientation; }
			set { __TickLabelOrientation = value; }
		}
		/// <summary>
		/// MinimumScale, MaximumScale, MajorUnit and BaseUnit below are plain string pass-throughs
		/// with no conversion. A caller that needs numbers must parse them itself.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string MinimumScale
		{
			get { return __MinimumScale; }
			set { __MinimumScale = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string MaximumScale
		{
			get { return __MaximumScale; }
			set { __MaximumScale = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string MajorUnit
		{
			get { return __MajorUnit; }
			set { __MajorUnit = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string BaseUnit
		{
			get { return __BaseUnit; }
			set { __BaseUnit = value; }
		}
		/// <summary>
		/// Unlike every other property in this class it has no XmlIgnore. It is therefore the
		/// member the serializer writes, under the default element name TickLabelSpacing, and it is
		/// omitted while null.
		/// </summary>
		public string TickLabelSpacing
		{
			get { return this._TickLabelSpacing; }
			set { this._TickLabelSpacing = value; }
		}
	}

	/// <summary>
	/// Title block of an axis: caption, font, border and interior as lazily created children, plus
	/// an orientation number gated by a Specified flag.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AxisTitle")]
	[System.SerializableAttribute()]
	public class AxisTitle {
		/// <summary>
		/// Written as a nested Caption element and omitted while null. Reading the Caption property
		/// fills it with an empty AxisTitleCaption.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(AxisTitleCaption), ElementName="Caption", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public AxisTitleCaption __Caption;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(AxisTitleFont), ElementName="Font", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public AxisTitleFont __Font;

		/// <summary>
		/// Border and Interior are separate child objects. When null they are left out, so an
		/// untouched title writes neither.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(AxisTitleBorder), ElementName="Border", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public AxisTitleBorder __Border;

		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(AxisTitleInterior), ElementName="Interior", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public AxisTitleInterior __Interior;

		/// <summary>
		/// Short value gated by __AxisTitleOrientationSpecified. Its meaning is not checked here,
		/// so any short round-trips.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="AxisTitleOrientation", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
		public short __AxisTitleOrientation;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __AxisTitleOrientationSpecified;
		/// <summary>
		/// On first read it stores a new AxisTitleCaption, which from then on is always written.
		/// The other three child getters in this class do the same.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public AxisTitleCaption Caption
		{
			get{if(__Caption==null) __Caption = new AxisTitleCaption(); return __Caption;}
			set{__Caption= value;}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public AxisTitleFont Font
		{
			get{if(__Font==null) __Font = new AxisTitleFont(); return __Font;}
			set{__Font= value;}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public AxisTitleBorder Border
		{
			get{if(__Border==null) __Border = new AxisTitleBorder(); return __Border;}
			set{__Border= value;}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public AxisTitleInterior Interior
		{
			get{if(__Interior==null) __Interior = new AxisTitleInterior(); return __Interior;}
			set{__Interior= value;}
		}
		/// <summary>
		/// Assigning any value raises __AxisTitleOrientationSpecified, so the AxisTitleOrientation
		/// element is written from then on, even for 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public short AxisTitleOrientation
		{
			get { return __AxisTitleOrientation;}
			set { __AxisTitleOrientation = value; __AxisTitleOrientationSpecified = true;}
		}
	}

	/// <summary>
	/// Caption content for an axis title: a numeric DataSource gated by its Specified flag and a
	/// Data string. Both are optional in the XML.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AxisTitleCaption")]
	[System.SerializableAttribute()]
	public class AxisTitleCaption {
		/// <summary>
		/// Written only when __DataSourceSpecified is true. Deserializing an XML with a DataSource
		/// element sets that flag, so writing the object back keeps the element.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="DataSource", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
		public short __DataSource;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore()]
		public bool __DataSourceSpecified;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Data", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __Data;
		/// <summary>
		/// The setter raises __DataSourceSpecified, so DataSource = 0 still produces a DataSource
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public short DataSource
		{
			get { return __DataSource;}
			set { __DataSource = value; __DataSourceSpecified = true;}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Data
		{
			get { return __Data; }
			set { __Data = value; }
		}
	}

	/// <summary>
	/// Font for an axis title. Its Size is a float with a Specified flag, whereas AxisFont stores
	/// Size as a string with no flag.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AxisTitleFont")]
	[System.SerializableAttribute()]
	public class AxisTitleFont {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="FontName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __FontName;

		/// <summary>
		/// Float size that is omitted unless __SizeSpecified is true. A read of an XML without a
		/// Size element leaves it at 0 with the flag false.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Size", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="float")]
		public float __Size;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore()]
		public bool __SizeSpecified;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="B", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __B;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="I", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __I;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __ColorCode;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FontName
		{
			get { return __FontName; }
			set { __FontName = value; }
		}
		/// <summary>
		/// Setting Size, for example to 10.5, raises __SizeSpecified so a Size element with 10.5 is
		/// written. The getter returns 0 when never set.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public float Size
		{
			get { return __Size;}
			set { __Size = value; __SizeSpecified = true;}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string B
		{
			get { return __B; }
			set { __B = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string I
		{
			get { return __I; }
			set { __I = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ColorCode
		{
			get { return __ColorCode; }
			set { __ColorCode = value; }
		}
	}

	/// <summary>
	/// Border settings for an axis title: color and line style as text, and a short Weight gated by
	/// __WeightSpecified.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AxisTitleBorder")]
	[System.SerializableAttribute()]
	public class AxisTitleBorder {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __ColorCode;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="LineStyle", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __LineStyle;

		/// <summary>
		/// Here Weight is a short, while AxisLine keeps Weight as a string. Code moving a weight
		/// between the two must convert.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Weight", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public short __Weight;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __WeightSpecified;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ColorCode
		{
			get { return __ColorCode; }
			set { __ColorCode = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string LineStyle
		{
			get { return __LineStyle; }
			set { __LineStyle = value; }
		}
		/// <summary>
		/// Assigning Weight raises __WeightSpecified, so the Weight element is written even when
		/// the value is 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public short Weight
		{
			get { return __Weight;}
			set { __Weight = value; __WeightSpecified = true;}
		}
	}

	/// <summary>
	/// Fill of an axis title, holding only a color code string. It writes an empty Interior element
	/// when the code is null but the object exists.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AxisTitleInterior")]
	[System.SerializableAttribute()]
	public class AxisTitleInterior {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __ColorCode;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ColorCode
		{
			get { return __ColorCode; }
			set { __ColorCode = value; }
		}
	}

	/// <summary>
	/// Font for axis tick labels. Every member is a string, so no Specified flags are needed: each
	/// element is written when non-null and omitted when null.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AxisFont")]
	[System.SerializableAttribute()]
	public class AxisFont {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="FontName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __FontName;

		/// <summary>
		/// Size is text here, unlike AxisTitleFont.Size. A value like "10" is written verbatim and
		/// not validated as a number.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Size", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Size;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="B", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __B;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="I", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __I;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __ColorCode;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FontName
		{
			get { return __FontName; }
			set { __FontName = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Size
		{
			get { return __Size; }
			set { __Size = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string B
		{
			get { return __B; }
			set { __B = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string I
		{
			get { return __I; }
			set { __I = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ColorCode
		{
			get { return __ColorCode; }
			set { __ColorCode = value; }
		}
	}
	/// <summary>
	/// Line settings for the axis itself. Weight is a string but still paired with a Specified
	/// flag.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AxisLine")]
	[System.SerializableAttribute()]
	public class AxisLine {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __ColorCode;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="LineStyle", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __LineStyle;

		/// <summary>
		/// The serializer also applies the Specified pattern to this string member. With
		/// __WeightSpecified false the Weight element is left out even when the string is non-null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Weight", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Weight;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __WeightSpecified;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ColorCode
		{
			get { return __ColorCode; }
			set { __ColorCode = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string LineStyle
		{
			get { return __LineStyle; }
			set { __LineStyle = value; }
		}
		/// <summary>
		/// The setter raises __WeightSpecified on any assignment. Assigning null therefore marks
		/// the value as specified while leaving nothing to write.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Weight
		{
			get { return __Weight; }
			set { __Weight = value; __WeightSpecified = true;}
		}
	}

	/// <summary>
	/// Major gridline styling: color and line style as text, and a short Weight written only after
	/// it is set or read.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MajorGridlines")]
	[System.SerializableAttribute()]
	public class MajorGridlines {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __ColorCode;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="LineStyle", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __LineStyle;

		/// <summary>
		/// Omitted from XML while __WeightSpecified is false, so an unset Weight of 0 is not
		/// written.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Weight", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public short __Weight;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __WeightSpecified;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ColorCode
		{
			get { return __ColorCode; }
			set { __ColorCode = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string LineStyle
		{
			get { return __LineStyle; }
			set { __LineStyle = value; }
		}
		/// <summary>
		/// Raises __WeightSpecified on each assignment. To stop writing the element again, the flag
		/// has to be cleared directly.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public short Weight
		{
			get { return __Weight;}
			set { __Weight = value; __WeightSpecified = true;}
		}
	}

	/// <summary>
	/// Has the same shape and rules as MajorGridlines, but is serialized under the separate type
	/// name MinorGridlines.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MinorGridlines")]
	[System.SerializableAttribute()]
	public class MinorGridlines {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __ColorCode;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="LineStyle", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		public string __LineStyle;

		/// <summary>
		/// Written only while __WeightSpecified is true. Deserializing a Weight element sets the
		/// flag.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Weight", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public short __Weight;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __WeightSpecified;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ColorCode
		{
			get { return __ColorCode; }
			set { __ColorCode = value; }
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public string LineStyle
		{
			get { return __LineStyle; }
			set { __LineStyle = value; }
		}
		/// <summary>
		/// Assigning any short here marks the Weight element for output, including 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public short Weight
		{
			get { return __Weight;}
			set { __Weight = value; __WeightSpecified = true;}
		}
	}
}
