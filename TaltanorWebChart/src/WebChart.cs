/*
 * Maps a chart layout document onto plain objects for XmlSerializer: WebChart is the root, with
 * its placement and padding as XML attributes, a list of Scaling entries and one Chart whose child
 * elements lead to title, option, page and floor settings. Each class keeps its XML data in public
 * double-underscore fields marked for the serializer, while the matching properties are marked
 * XmlIgnore so each value is handled once. Each short or float field has a Specified flag that the
 * property setters raise, and object-valued getters create an empty child on first read.
 */
namespace Taltanor.WebChart
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    /// <summary>
    /// Root type of the document. Its scalar values are written as attributes on the WebChart
    /// element, while the Scaling list and the Chart become child elements. The fields are public
    /// because XmlSerializer only reads and writes public members; EditorBrowsable Advanced only
    /// keeps them out of ordinary editor completion lists and has no effect on serialization.
    /// </summary>
    [System.Xml.Serialization.XmlType(TypeName="WebChart")]
    [System.Serializable()]
    public class WebChart {
        /// <summary>
        /// Written as the Index attribute with the xs:short type, so a document value outside
        /// -32768 to 32767 or with a fraction makes deserialization fail. Unqualified form writes
        /// the attribute without a namespace prefix.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Index", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __Index;
        
        /// <summary>
        /// XmlSerializer treats a bool named after a member plus Specified as that member's
        /// presence switch. When false, __Index is not written at all, even if it holds a non-zero
        /// value. On reading, the serializer sets it true only when the Index attribute was
        /// present, so an absent attribute and an explicit 0 both read back as 0 and only this flag
        /// tells them apart.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IndexSpecified;
        
        /// <summary>
        /// String attributes have no Specified flag: a null __Name makes the serializer leave the
        /// Name attribute out, while an empty string is written as an empty attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        
        /// <summary>
        /// Written as an xs:float attribute using invariant formatting, so 12.5 is written as
        /// "12.5" whatever the current culture is.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Top", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __Top;
        
        /// <summary>
        /// Controls whether Top is written; the Top property setter sets it, while a direct write
        /// to __Top leaves it unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TopSpecified;
        
        /// <summary>
        /// Written as the Left attribute under the same rules as Top, with its own Specified flag
        /// below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Left", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __Left;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LeftSpecified;
        
        /// <summary>
        /// Type, SubType1 and SubType2 are free strings here; nothing in this class checks their
        /// values, and each is omitted from the output when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SubType1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SubType1;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SubType2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SubType2;
        
        /// <summary>
        /// tlcolumn, tlrow, brcolumn and brrow are stored as floats and written under these exact
        /// lower-case attribute names; changing an AttributeName breaks reading of documents that
        /// use the old name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="tlcolumn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __tlcolumn;
        
        /// <summary>
        /// Presence switch for tlcolumn; like the other Specified flags it is excluded from the XML
        /// itself by XmlIgnore.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __tlcolumnSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="tlrow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __tlrow;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __tlrowSpecified;
        
        /// <summary>
        /// Same float-attribute and Specified pattern as tlcolumn, for brcolumn.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="brcolumn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __brcolumn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __brcolumnSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="brrow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __brrow;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __brrowSpecified;
        
        /// <summary>
        /// tpadding and lpadding follow the same pattern; each needs its Specified flag true before
        /// it appears in the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="tpadding", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __tpadding;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __tpaddingSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lpadding", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __lpadding;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __lpaddingSpecified;
        
        /// <summary>
        /// Because XmlElement sits on a collection-typed field with Type set to Scaling, each item
        /// is written as its own Scaling element directly inside WebChart, with no wrapper element
        /// around the list. IsNullable false means a null collection is simply left out rather than
        /// written with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(Scaling), ElementName="Scaling", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ScalingCollection __ScalingCollection;
        
        /// <summary>
        /// Written as a single Chart child element; a null field is omitted from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(Chart), ElementName="Chart", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Chart __Chart;
        
        /// <summary>
        /// Every property in these classes is marked XmlIgnore so the serializer does not emit its
        /// value a second time alongside the field it wraps.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public short Index
        {
            get
            {
                return this.__Index;
            }
            // Assigning through the property is what makes the value appear in the output: the
            // setter raises the Specified flag even for 0, so Index = 0 writes Index="0" while an
            // untouched instance writes no Index attribute.
            set
            {
                this.__Index = value;
                // No property ever lowers a Specified flag; to stop writing a value once it has
                // been set, clear __IndexSpecified directly.
                this.__IndexSpecified = true;
            }
        }
        
        /// <summary>
        /// Plain pass-through with no flag; assigning null removes the Name attribute from the next
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name
        {
            get
            {
                return this.__Name;
            }
            set
            {
                this.__Name = value;
            }
        }
        
        /// <summary>
        /// Example: after Top = 3.5f the output carries Top="3.5"; if only __Top is assigned,
        /// __TopSpecified stays false and the attribute is not written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float Top
        {
            get
            {
                return this.__Top;
            }
            set
            {
                this.__Top = value;
                this.__TopSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float Left
        {
            get
            {
                return this.__Left;
            }
            // Same setter pattern as Top: the value is stored and __LeftSpecified is raised so
            // Left is serialized.
            set
            {
                this.__Left = value;
                this.__LeftSpecified = true;
            }
        }
        
        /// <summary>
        /// Pass-through for the Type attribute; SubType1 and SubType2 below are identical in shape.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Type
        {
            get
            {
                return this.__Type;
            }
            set
            {
                this.__Type = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SubType1
        {
            get
            {
                return this.__SubType1;
            }
            set
            {
                this.__SubType1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SubType2
        {
            get
            {
                return this.__SubType2;
            }
            set
            {
                this.__SubType2 = value;
            }
        }
        
        /// <summary>
        /// tlcolumn through lpadding below all store the float and raise their own Specified flag,
        /// so each becomes an attribute once assigned through its property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float tlcolumn
        {
            get
            {
                return this.__tlcolumn;
            }
            set
            {
                this.__tlcolumn = value;
                this.__tlcolumnSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float tlrow
        {
            get
            {
                return this.__tlrow;
            }
            set
            {
                this.__tlrow = value;
                this.__tlrowSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float brcolumn
        {
            get
            {
                return this.__brcolumn;
            }
            set
            {
                this.__brcolumn = value;
                this.__brcolumnSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float brrow
        {
            get
            {
                return this.__brrow;
            }
            set
            {
                this.__brrow = value;
                this.__brrowSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float tpadding
        {
            get
            {
                return this.__tpadding;
            }
            set
            {
                this.__tpadding = value;
                this.__tpaddingSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float lpadding
        {
            get
            {
                return this.__lpadding;
            }
            set
            {
                this.__lpadding = value;
                this.__lpaddingSpecified = true;
            }
        }
        
        /// <summary>
        /// The getter never returns null: on first read it stores a new empty collection in the
        /// field, so callers can add items without checking.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ScalingCollection ScalingCollection
        {
            get
            {
                // Reading this property therefore changes the object, because a stored empty
                // collection is no longer null. An empty collection still produces no Scaling
                // elements, since there are no items to write.
                if ((this.__ScalingCollection == null))
                    this.__ScalingCollection = new ScalingCollection();
                return this.__ScalingCollection;
            }
            // Assigning null is allowed; the next read replaces it with a fresh empty collection,
            // and any items held by the earlier instance are no longer reachable through this
            // property.
            set
            {
                this.__ScalingCollection = value;
            }
        }
        
        /// <summary>
        /// Lazy getter like ScalingCollection, but here reading has a visible effect on output:
        /// once Chart has been read, the field holds a non-null object and the serializer writes a
        /// Chart element even if nothing in it was set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Chart Chart
        {
            get
            {
                if ((this.__Chart == null))
                    this.__Chart = new Chart();
                return this.__Chart;
            }
            // Setting null drops the Chart element from the next output, until the getter is read
            // again and recreates an empty Chart.
            set
            {
                this.__Chart = value;
            }
        }
    }
    
    /// <summary>
    /// One entry of WebChart's Scaling list. Unlike WebChart, its values are child elements rather
    /// than attributes.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="Scaling")]
    public class Scaling {
        
        /// <summary>
        /// ScaleID is written as an xs:short child element; as with the attributes, values outside
        /// the short range fail to deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="ScaleID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __ScaleID;
        
        /// <summary>
        /// Presence switch for ScaleID: when false the ScaleID element is left out, and after
        /// reading it is true only if the element was in the document.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ScaleIDSpecified;
        
        /// <summary>
        /// Orientation is an unchecked string element, omitted when null because IsNullable is
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="Orientation", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Orientation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public short ScaleID
        {
            get
            {
                return this.__ScaleID;
            }
            // The setter raises __ScaleIDSpecified, so ScaleID = 0 is still written as an element.
            set
            {
                this.__ScaleID = value;
                this.__ScaleIDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Orientation
        {
            get
            {
                return this.__Orientation;
            }
            set
            {
                this.__Orientation = value;
            }
        }
    }
    
    /// <summary>
    /// Main chart description under WebChart. Its two float values carry Specified flags; every
    /// other member is a string or a nested object, left out of the output when null.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="Chart")]
    public class Chart {
        
        /// <summary>
        /// Chart's Name is an element, unlike WebChart's Name, which is an attribute; the two are
        /// separate values.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="Name", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        
        /// <summary>
        /// Title, Option, PageSetup and the other object fields are each written as one child
        /// element named after the field, provided the field is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(Title), ElementName="Title", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Title __Title;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(Option), ElementName="Option", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Option __Option;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(PageSetup), ElementName="PageSetup", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PageSetup __PageSetup;
        
        /// <summary>
        /// Width and Height are xs:float elements, each with its own Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="Width", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __Width;
        
        /// <summary>
        /// Width is written only while this flag is true; the Width setter sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;
        
        [System.Xml.Serialization.XmlElement(ElementName="Height", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __Height;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;
        
        /// <summary>
        /// Floor, View, Wall, ChartGrowth, ChartArea, PlotArea and Legend are object-valued
        /// elements with no Specified flags; their presence depends only on the field being
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(Floor), ElementName="Floor", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Floor __Floor;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(View), ElementName="View", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public View __View;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(Wall), ElementName="Wall", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Wall __Wall;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(ChartGrowth), ElementName="ChartGrowth", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ChartGrowth __ChartGrowth;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(ChartArea), ElementName="ChartArea", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ChartArea __ChartArea;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(PlotArea), ElementName="PlotArea", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PlotArea __PlotArea;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(Legend), ElementName="Legend", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Legend __Legend;
        
        /// <summary>
        /// Pass-through for the Name element; a null value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name
        {
            get
            {
                return this.__Name;
            }
            set
            {
                this.__Name = value;
            }
        }
        
        /// <summary>
        /// Lazy getter: the first read stores a new empty Title, which is then serialized as a
        /// Title element even if none of its parts are set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Title Title
        {
            get
            {
                if ((this.__Title == null))
                    this.__Title = new Title();
                return this.__Title;
            }
            set
            {
                this.__Title = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Option Option
        {
            get
            {
                if ((this.__Option == null))
                    this.__Option = new Option();
                return this.__Option;
            }
            set
            {
                this.__Option = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PageSetup PageSetup
        {
            get
            {
                if ((this.__PageSetup == null))
                    this.__PageSetup = new PageSetup();
                return this.__PageSetup;
            }
            set
            {
                this.__PageSetup = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float Width
        {
            get
            {
                return this.__Width;
            }
            // Setting Width raises __WidthSpecified, so a Width of 0 is still written as an
            // element.
            set
            {
                this.__Width = value;
                this.__WidthSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float Height
        {
            get
            {
                return this.__Height;
            }
            // Same as Width, for Height and __HeightSpecified.
            set
            {
                this.__Height = value;
                this.__HeightSpecified = true;
            }
        }
        
        /// <summary>
        /// Lazy getter: reading Floor creates and keeps an empty Floor, which adds a Floor element
        /// to the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Floor Floor
        {
            get
            {
                if ((this.__Floor == null))
                    this.__Floor = new Floor();
                return this.__Floor;
            }
            set
            {
                this.__Floor = value;
            }
        }
        
        /// <summary>
        /// View, Wall, ChartGrowth, ChartArea, PlotArea and Legend follow the same
        /// create-on-first-read getter and plain setter as Floor.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public View View
        {
            get
            {
                if ((this.__View == null))
                    this.__View = new View();
                return this.__View;
            }
            set
            {
                this.__View = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Wall Wall
        {
            get
            {
                if ((this.__Wall == null))
                    this.__Wall = new Wall();
                return this.__Wall;
            }
            set
            {
                this.__Wall = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ChartGrowth ChartGrowth
        {
            get
            {
                if ((this.__ChartGrowth == null))
                    this.__ChartGrowth = new ChartGrowth();
                return this.__ChartGrowth;
            }
            set
            {
                this.__ChartGrowth = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ChartArea ChartArea
        {
            get
            {
                if ((this.__ChartArea == null))
                    this.__ChartArea = new ChartArea();
                return this.__ChartArea;
            }
            set
            {
                this.__ChartArea = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PlotArea PlotArea
        {
            get
            {
                if ((this.__PlotArea == null))
                    this.__PlotArea = new PlotArea();
                return this.__PlotArea;
            }
            set
            {
                this.__PlotArea = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Legend Legend
        {
            get
            {
                if ((this.__Legend == null))
                    this.__Legend = new Legend();
                return this.__Legend;
            }
            set
            {
                this.__Legend = value;
            }
        }
    }
    
    /// <summary>
    /// Groups the caption, font, border and interior settings of the chart title; it holds only
    /// object-valued members, each created on first read.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="Title")]
    public class Title {
        
        /// <summary>
        /// Border and Interior used here are the Border and Interior classes, not the FloorBorder
        /// and FloorInterior types that Floor uses under the same element names.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(Caption), ElementName="Caption", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Caption __Caption;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(Font), ElementName="Font", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Font __Font;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(Border), ElementName="Border", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Border __Border;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(Interior), ElementName="Interior", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Interior __Interior;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Caption Caption
        {
            // Reading Title.Caption creates a Caption if none exists, so setting
            // Title.Caption.Data in one expression needs no null checks.
            get
            {
                if ((this.__Caption == null))
                    this.__Caption = new Caption();
                return this.__Caption;
            }
            set
            {
                this.__Caption = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Font Font
        {
            get
            {
                if ((this.__Font == null))
                    this.__Font = new Font();
                return this.__Font;
            }
            set
            {
                this.__Font = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Border Border
        {
            get
            {
                if ((this.__Border == null))
                    this.__Border = new Border();
                return this.__Border;
            }
            set
            {
                this.__Border = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Interior Interior
        {
            get
            {
                if ((this.__Interior == null))
                    this.__Interior = new Interior();
                return this.__Interior;
            }
            set
            {
                this.__Interior = value;
            }
        }
    }
    
    /// <summary>
    /// Caption text for a title, as a short DataSource element and a string Data element.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="Caption")]
    public class Caption {
        
        /// <summary>
        /// DataSource is an xs:short element; nothing here checks which numbers are meaningful.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="DataSource", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __DataSource;
        
        /// <summary>
        /// Presence switch for DataSource, raised by the DataSource setter and by the serializer
        /// when the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DataSourceSpecified;
        
        /// <summary>
        /// Data is a string element with no flag; null leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="Data", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Data;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public short DataSource
        {
            get
            {
                return this.__DataSource;
            }
            // Assigning DataSource raises __DataSourceSpecified, so the element is written from
            // then on, including for 0.
            set
            {
                this.__DataSource = value;
                this.__DataSourceSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Data
        {
            get
            {
                return this.__Data;
            }
            set
            {
                this.__Data = value;
            }
        }
    }
    
    /// <summary>
    /// Font settings as child elements. Only Size is numeric and has a Specified flag; the rest are
    /// strings with no format checks.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="Font")]
    public class Font {
        
        [System.Xml.Serialization.XmlElement(ElementName="FontName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FontName;
        
        /// <summary>
        /// Size is an xs:float element, written with invariant formatting, so 9.5 appears as "9.5".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="Size", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="float")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public float __Size;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SizeSpecified;
        
        [System.Xml.Serialization.XmlElement(ElementName="B", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __B;
        
        [System.Xml.Serialization.XmlElement(ElementName="I", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __I;
        
        /// <summary>
        /// ColorCode is kept as an unparsed string; the same element name appears in Border,
        /// Interior and FloorInterior, each as its own field.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColorCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public float Size
        {
            get
            {
                return this.__Size;
            }
            // Assigning Size raises __SizeSpecified so the size is serialized.
            set
            {
                this.__Size = value;
                this.__SizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    /// Border of the chart title, with three string elements and no Specified flags.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="Border")]
    public class Border {
        
        [System.Xml.Serialization.XmlElement(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColorCode;
        
        [System.Xml.Serialization.XmlElement(ElementName="LineStyle", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __LineStyle;
        
        /// <summary>
        /// The element name is Weigth, spelled as written here; renaming it changes which XML
        /// element is read and written. Unlike FloorBorder's numeric Weight, this one is a string.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="Weigth", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Weigth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        /// Pass-through for the Weigth element; null leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Weigth
        {
            get
            {
                return this.__Weigth;
            }
            set
            {
                this.__Weigth = value;
            }
        }
    }
    
    /// <summary>
    /// Interior of the chart title, holding only a colour code string.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="Interior")]
    public class Interior {
        
        [System.Xml.Serialization.XmlElement(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColorCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    /// Holds a single SizeWithWindow child, created on first read like the other object members.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="Option")]
    public class Option {
        
        [System.Xml.Serialization.XmlElement(Type = typeof(SizeWithWindow), ElementName="SizeWithWindow", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SizeWithWindow __SizeWithWindow;
        
        /// <summary>
        /// Reading this property creates a SizeWithWindow object, which the serializer then writes
        /// as an empty SizeWithWindow element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SizeWithWindow SizeWithWindow
        {
            get
            {
                if ((this.__SizeWithWindow == null))
                    this.__SizeWithWindow = new SizeWithWindow();
                return this.__SizeWithWindow;
            }
            set
            {
                this.__SizeWithWindow = value;
            }
        }
    }
    
    /// <summary>
    /// Has no members, so when present it serializes as an empty SizeWithWindow element and reads
    /// back as an object with no state; presence is decided only by the Option field being
    /// non-null.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="SizeWithWindow")]
    public class SizeWithWindow {
    }
    
    /// <summary>
    /// Page settings, currently only a ChartSize string.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="PageSetup")]
    public class PageSetup {
        
        /// <summary>
        /// ChartSize is kept as an unchecked string element and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="ChartSize", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ChartSize;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ChartSize
        {
            get
            {
                return this.__ChartSize;
            }
            set
            {
                this.__ChartSize = value;
            }
        }
    }
    
    /// <summary>
    /// Floor of the chart. Its child elements are named Border and Interior, but they map to
    /// FloorBorder and FloorInterior, whose shapes differ from Title's Border and Interior.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="Floor")]
    public class Floor {
        
        /// <summary>
        /// The ElementName Border paired with Type FloorBorder means a Border element inside Floor
        /// is read as a FloorBorder, with a numeric Weight rather than the string Weigth of the
        /// title Border.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(FloorBorder), ElementName="Border", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FloorBorder __Border;
        
        [System.Xml.Serialization.XmlElement(Type = typeof(FloorInterior), ElementName="Interior", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FloorInterior __Interior;
        
        /// <summary>
        /// Lazy getter: reading Floor.Border creates and keeps an empty FloorBorder, which will
        /// then appear as a Border element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public FloorBorder Border
        {
            get
            {
                if ((this.__Border == null))
                    this.__Border = new FloorBorder();
                return this.__Border;
            }
            set
            {
                this.__Border = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public FloorInterior Interior
        {
            get
            {
                if ((this.__Interior == null))
                    this.__Interior = new FloorInterior();
                return this.__Interior;
            }
            set
            {
                this.__Interior = value;
            }
        }
    }
    
    /// <summary>
    /// Border settings of the floor: a string LineStyle and a numeric Weight.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="FloorBorder")]
    public class FloorBorder {
        
        [System.Xml.Serialization.XmlElement(ElementName="LineStyle", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __LineStyle;
        
        /// <summary>
        /// Weight is an xs:short element here, so non-integer text or values outside the short
        /// range fail to deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="Weight", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __Weight;
        
        /// <summary>
        /// Presence switch for Weight; false keeps the Weight element out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WeightSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public short Weight
        {
            get
            {
                return this.__Weight;
            }
            // Assigning Weight raises __WeightSpecified, so even Weight = 0 is written.
            set
            {
                this.__Weight = value;
                this.__WeightSpecified = true;
            }
        }
    }
    
    /// <summary>
    /// Interior of the floor, holding only a colour code string, separate from the title's Interior
    /// type.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="FloorInterior")]
    public class FloorInterior {
        
        [System.Xml.Serialization.XmlElement(ElementName="ColorCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColorCode;
        
        /// <summary>
        /// Pass-through for the ColorCode element of the floor interior; null leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
