/*
 * Defines an object model that XmlSerializer maps to and from chart-description XML. A Graph holds
 * a list of Series, and each Series holds caption, category, value, border, data points, interior,
 * data labels, line and marker parts. Every class keeps its serialized data in public
 * double-underscore fields that carry the XmlElement attributes, while same-named properties
 * marked XmlIgnore give the ordinary API over those fields. Getters for object-typed and
 * collection-typed members create an empty instance on first read, so callers can walk the tree
 * without null checks. Each short field pairs with a bool Specified field that its property setter
 * raises, and that flag decides whether the serializer writes the element.
 */
namespace Taltanor.WebChart
{
    using System.Xml.Serialization;

    /// <summary>
    /// Graph sits at the top of the tree shown here and groups type, subtypes, spacing values,
    /// scale IDs, axis group, series list and the PlotVisible part. XmlType only sets the name this
    /// class has as a schema type; the element name it gets comes from whatever member holds it.
    /// Serializable governs runtime field serialization and does not change how XmlSerializer maps
    /// the class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Graph")]
    [System.SerializableAttribute()]
    public class Graph
    {
        /// <summary>
        /// A null __Type leaves the Type element out, because IsNullable = false stops the
        /// serializer from writing an xsi:nil placeholder; an empty string still produces an empty
        /// Type element. EditorBrowsable Advanced hides this raw field from default code-completion
        /// lists, so callers normally reach it through the Type property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Type", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Type;


        /// <summary>
        /// The field is a collection and the attribute names string as the item type, so each item
        /// is written as its own SubType element directly inside Graph with no wrapping element,
        /// and SubType elements are gathered back into this collection on read. Two subtypes "a"
        /// and "b" come out as two sibling SubType elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(string), ElementName = "SubType", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SubTypeCollection __SubTypeCollection;

        /// <summary>
        /// Stored as xs:short, so XML text that is not an integer or lies outside -32768..32767
        /// fails when deserializing. A short cannot be null, so whether it is written depends on
        /// __GapDepthSpecified, not on its value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "GapDepth", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __GapDepth;

        /// <summary>
        /// The serializer recognises a bool member named after a field plus Specified: while it is
        /// false __GapDepth is not written, and on reading it is set to true if a GapDepth element
        /// was present. XmlIgnore keeps the flag itself out of the XML. Example: a fresh Graph
        /// writes no GapDepth even though __GapDepth is 0; after GapDepth = 0 the flag is true and
        /// a GapDepth element with text 0 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GapDepthSpecified;

        /// <summary>
        /// Same value-plus-flag pairing as GapDepth; assigning __Overlap directly without raising
        /// __OverlapSpecified leaves the new value out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Overlap", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __Overlap;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OverlapSpecified;

        /// <summary>
        /// Flattened like SubType: each short item becomes its own ScaleID element under Graph with
        /// xs:short content, so a collection holding 1 and 2 yields two ScaleID elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(short), ElementName = "ScaleID", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ScaleIDCollection __ScaleIDCollection;

        /// <summary>
        /// Optional text element; as with Type, null omits it and an empty string writes an empty
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "AxisGroup", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __AxisGroup;

        /// <summary>
        /// Each item is written as a Series element laid out by the Series class below, again
        /// without a wrapper; no DataType is given because the items are complex elements, not
        /// simple values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Series), ElementName = "Series", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SeriesCollection __SeriesCollection;

        /// <summary>
        /// A single nested PlotVisible element; a null field omits it, so its presence depends on
        /// whether this field has been filled, including by the lazy getter further down.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(PlotVisible), ElementName = "PlotVisible", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PlotVisible __PlotVisible;

        /// <summary>
        /// XmlSerializer also maps public read/write properties, so this wrapper is marked
        /// XmlIgnore; without it both Type and __Type would claim an element named Type and the
        /// serializer would reject the class. The same reason applies to every wrapper property in
        /// this file.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string Type
        {
            get
            {
                return __Type;
            }
            set
            {
                __Type = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public SubTypeCollection SubTypeCollection
        {
            get
            {
                // First read replaces a null field with an empty collection and keeps it, so
                // callers can work on the result without a null check. For this flattened
                // collection an empty instance writes no SubType elements, so the read leaves the
                // output unchanged.
                if (__SubTypeCollection == null) __SubTypeCollection = new SubTypeCollection();
                return __SubTypeCollection;
            }
            set
            {
                __SubTypeCollection = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public short GapDepth
        {
            get
            {
                return __GapDepth;
            }
            // Any assignment marks the value present, including 0; the property offers no way to
            // clear the flag, which takes setting __GapDepthSpecified to false on the field.
            set
            {
                __GapDepth = value;
                __GapDepthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public short Overlap
        {
            get
            {
                return __Overlap;
            }
            set
            {
                __Overlap = value;
                __OverlapSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public ScaleIDCollection ScaleIDCollection
        {
            get
            {
                // Same lazy creation as SubTypeCollection; an empty ScaleID collection still
                // writes nothing.
                if (__ScaleIDCollection == null) __ScaleIDCollection = new ScaleIDCollection();
                return __ScaleIDCollection;
            }
            set
            {
                __ScaleIDCollection = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string AxisGroup
        {
            get
            {
                return __AxisGroup;
            }
            set
            {
                __AxisGroup = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public SeriesCollection SeriesCollection
        {
            get
            {
                // Creates the series list on first read so series can be reached through
                // Graph.SeriesCollection directly; assigning null through the setter clears it,
                // and the next read creates a fresh empty list.
                if (__SeriesCollection == null) __SeriesCollection = new SeriesCollection();
                return __SeriesCollection;
            }
            set
            {
                __SeriesCollection = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public PlotVisible PlotVisible
        {
            get
            {
                // Unlike the flattened collections, a single object created here stays non-null,
                // so merely reading PlotVisible makes the next serialization write a PlotVisible
                // element even if nothing on it was set. Checking __PlotVisible for null tests
                // presence without creating it.
                if (__PlotVisible == null) __PlotVisible = new PlotVisible();
                return __PlotVisible;
            }
            set
            {
                __PlotVisible = value;
            }
        }
    }

    /// <summary>
    /// One series of the chart: index, caption, name, category, value, border, data points,
    /// interior, data labels, line and marker. In the code shown, Series instances are held only by
    /// Graph.__SeriesCollection.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Series")]
    [System.SerializableAttribute()]
    public class Series
    {
        /// <summary>
        /// Index is text here, whereas DataPoint.Index below is an xs:short with a Specified flag;
        /// a null string already leaves the Index element out, so no flag is needed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Index", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Index;

        /// <summary>
        /// SeriesCaption, Category and Value below share the same DataSource/Data shape but are
        /// separate classes, each with its own schema type name, so Caption, Category and Value map
        /// to distinct types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(SeriesCaption), ElementName = "Caption", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SeriesCaption __Caption;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Name", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Category), ElementName = "Category", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Category __Category;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Value), ElementName = "Value", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Value __Value;

        /// <summary>
        /// The element is named Border under Series, DataPoint and DataLabels alike, but each
        /// parent maps it to a different class (SeriesBorder, DataPointBorder, DataLabelsBorder),
        /// so the same element name reads into a different type depending on where it appears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(SeriesBorder), ElementName = "Border", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SeriesBorder __Border;

        /// <summary>
        /// Flattened list: each DataPoint is written as its own element directly inside Series.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataPoint), ElementName = "DataPoint", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DataPointCollection __DataPointCollection;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(SeriesInterior), ElementName = "Interior", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SeriesInterior __Interior;

        /// <summary>
        /// A single field rather than a collection, so a Series holds at most one DataLabels
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataLabels), ElementName = "DataLabels", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DataLabels __DataLabels;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Line), ElementName = "Line", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Line __Line;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Marker), ElementName = "Marker", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Marker __Marker;

        [System.Xml.Serialization.XmlIgnore()]
        public string Index
        {
            get
            {
                return __Index;
            }
            set
            {
                __Index = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public SeriesCaption Caption
        {
            get
            {
                // Reading Caption creates an empty SeriesCaption if none exists; that empty object
                // still serializes as a Caption element with no children, because its flag is
                // false and its Data is null.
                if (__Caption == null) __Caption = new SeriesCaption();
                return __Caption;
            }
            set
            {
                __Caption = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string Name
        {
            get
            {
                return __Name;
            }
            set
            {
                __Name = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Category Category
        {
            get
            {
                // Category and Value getters behave like Caption: a read alone is enough to put an
                // empty element in the output.
                if (__Category == null) __Category = new Category();
                return __Category;
            }
            set
            {
                __Category = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Value Value
        {
            get
            {
                if (__Value == null) __Value = new Value();
                return __Value;
            }
            set
            {
                __Value = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public SeriesBorder Border
        {
            get
            {
                if (__Border == null) __Border = new SeriesBorder();
                return __Border;
            }
            set
            {
                __Border = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataPointCollection DataPointCollection
        {
            get
            {
                // Same lazy creation as the Graph collections; an empty DataPoint list writes
                // nothing.
                if (__DataPointCollection == null) __DataPointCollection = new DataPointCollection();
                return __DataPointCollection;
            }
            set
            {
                __DataPointCollection = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public SeriesInterior Interior
        {
            get
            {
                if (__Interior == null) __Interior = new SeriesInterior();
                return __Interior;
            }
            set
            {
                __Interior = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataLabels DataLabels
        {
            get
            {
                if (__DataLabels == null) __DataLabels = new DataLabels();
                return __DataLabels;
            }
            set
            {
                __DataLabels = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Line Line
        {
            get
            {
                // Line and Marker are created lazily the same way; reading them only to inspect a
                // setting leaves an empty Line or Marker element in the next serialization.
                if (__Line == null) __Line = new Line();
                return __Line;
            }
            set
            {
                __Line = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Marker Marker
        {
            get
            {
                if (__Marker == null) __Marker = new Marker();
                return __Marker;
            }
            set
            {
                __Marker = value;
            }
        }
    }

    /// <summary>
    /// Shared shape of SeriesCaption, Category and Value: an optional short DataSource and an
    /// optional text Data. Neither setter reads or clears the other member, so both can be present
    /// at once.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeriesCaption")]
    [System.SerializableAttribute()]
    public class SeriesCaption
    {
        /// <summary>
        /// Like the Graph spacing values, DataSource is written only while __DataSourceSpecified is
        /// true; the setter raises it and the serializer sets it on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DataSource", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __DataSource;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DataSourceSpecified;

        /// <summary>
        /// Null omits the Data element; an empty string writes an empty one, which reads back as an
        /// empty string rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Data", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Data;

        [System.Xml.Serialization.XmlIgnore()]
        public short DataSource
        {
            get
            {
                return __DataSource;
            }
            set
            {
                // The getter returns __DataSource even when the flag is false, so a 0 from the
                // getter does not tell whether the element was present; check
                // __DataSourceSpecified for that.
                __DataSource = value;
                __DataSourceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string Data
        {
            get
            {
                return __Data;
            }
            set
            {
                __Data = value;
            }
        }
    }

    /// <summary>
    /// Same members and rules as SeriesCaption; nothing in the code ties the three classes
    /// together, so a change to one leaves the others as they are.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Category")]
    [System.SerializableAttribute()]
    public class Category
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DataSource", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __DataSource;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DataSourceSpecified;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Data", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Data;

        [System.Xml.Serialization.XmlIgnore()]
        public short DataSource
        {
            get
            {
                return __DataSource;
            }
            set
            {
                __DataSource = value;
                __DataSourceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string Data
        {
            get
            {
                return __Data;
            }
            set
            {
                __Data = value;
            }
        }
    }

    /// <summary>
    /// Third copy of the DataSource/Data layout, held by Series.Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Value")]
    [System.SerializableAttribute()]
    public class Value
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DataSource", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __DataSource;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DataSourceSpecified;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Data", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Data;

        [System.Xml.Serialization.XmlIgnore()]
        public short DataSource
        {
            get
            {
                return __DataSource;
            }
            set
            {
                __DataSource = value;
                __DataSourceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string Data
        {
            get
            {
                return __Data;
            }
            set
            {
                __Data = value;
            }
        }
    }

    /// <summary>
    /// Border settings at series level: ColorCode and LineStyle are passed through as free text
    /// with no checking in these setters, and Weight is an optional short.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeriesBorder")]
    [System.SerializableAttribute()]
    public class SeriesBorder
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColorCode;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LineStyle", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __LineStyle;

        /// <summary>
        /// Flag-governed like the other shorts; a border whose Weight was never assigned writes
        /// only its text members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Weight", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __Weight;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WeightSpecified;

        [System.Xml.Serialization.XmlIgnore()]
        public string ColorCode
        {
            get
            {
                return __ColorCode;
            }
            set
            {
                __ColorCode = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string LineStyle
        {
            get
            {
                return __LineStyle;
            }
            set
            {
                __LineStyle = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public short Weight
        {
            get
            {
                return __Weight;
            }
            set
            {
                __Weight = value;
                __WeightSpecified = true;
            }
        }
    }

    /// <summary>
    /// Holds a numeric Index plus its own Border and Interior parts, written as a DataPoint element
    /// inside Series.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataPoint")]
    [System.SerializableAttribute()]
    public class DataPoint
    {
        /// <summary>
        /// Unlike Series.Index this is numeric; while __IndexSpecified is false the Index element
        /// is omitted, so an unset point serializes with no Index rather than with 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Index", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __Index;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IndexSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataPointBorder), ElementName = "Border", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DataPointBorder __Border;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataPointInterior), ElementName = "Interior", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DataPointInterior __Interior;

        [System.Xml.Serialization.XmlIgnore()]
        public short Index
        {
            get
            {
                return __Index;
            }
            set
            {
                __Index = value;
                __IndexSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataPointBorder Border
        {
            get
            {
                // Reading Border or Interior on a point creates that part, and it then appears in
                // the output as an empty element if nothing else is set.
                if (__Border == null) __Border = new DataPointBorder();
                return __Border;
            }
            set
            {
                __Border = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataPointInterior Interior
        {
            get
            {
                if (__Interior == null) __Interior = new DataPointInterior();
                return __Interior;
            }
            set
            {
                __Interior = value;
            }
        }
    }

    /// <summary>
    /// Same three members and rules as SeriesBorder, as a separate class so Border under DataPoint
    /// maps to its own schema type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataPointBorder")]
    [System.SerializableAttribute()]
    public class DataPointBorder
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColorCode;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LineStyle", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __LineStyle;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Weight", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __Weight;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WeightSpecified;

        [System.Xml.Serialization.XmlIgnore()]
        public string ColorCode
        {
            get
            {
                return __ColorCode;
            }
            set
            {
                __ColorCode = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string LineStyle
        {
            get
            {
                return __LineStyle;
            }
            set
            {
                __LineStyle = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public short Weight
        {
            get
            {
                return __Weight;
            }
            set
            {
                __Weight = value;
                __WeightSpecified = true;
            }
        }
    }

    /// <summary>
    /// A single optional ColorCode text element; if the object exists but ColorCode is null, the
    /// Interior element is written empty.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataPointInterior")]
    [System.SerializableAttribute()]
    public class DataPointInterior
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColorCode;

        [System.Xml.Serialization.XmlIgnore()]
        public string ColorCode
        {
            get
            {
                return __ColorCode;
            }
            set
            {
                __ColorCode = value;
            }
        }
    }

    /// <summary>
    /// Identical in shape to DataPointInterior but a distinct class, held by Series.Interior.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeriesInterior")]
    [System.SerializableAttribute()]
    public class SeriesInterior
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ColorCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColorCode;

        [System.Xml.Serialization.XmlIgnore()]
        public string ColorCode
        {
            get
            {
                return __ColorCode;
            }
            set
            {
                __ColorCode = value;
            }
        }
    }

    /// <summary>
    /// Label settings for a series: a flattened LabelEntry list, border, font, interior, number
    /// part, position text, three Show parts and separator text. Each object-typed member uses the
    /// same lazy getter as Graph, so reading any of them adds an element to the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataLabels")]
    [System.SerializableAttribute()]
    public class DataLabels
    {
        /// <summary>
        /// Each LabelEntry is written as its own element directly inside DataLabels, with no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(LabelEntry), ElementName = "LabelEntry", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LabelEntryCollection __LabelEntryCollection;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataLabelsBorder), ElementName = "Border", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DataLabelsBorder __Border;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataLabelsFont), ElementName = "Font", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DataLabelsFont __Font;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataLabelsInterior), ElementName = "Interior", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DataLabelsInterior __Interior;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Number), ElementName = "Number", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Number __Number;

        /// <summary>
        /// Free text; this class enforces no set of allowed positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Position", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Position;

        /// <summary>
        /// ShowSeriesName, ShowCategoryName and ShowValue are nested objects here rather than bool
        /// values, so each is omitted while null and written as an element once created.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(ShowSeriesName), ElementName = "ShowSeriesName", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ShowSeriesName __ShowSeriesName;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(ShowCategoryName), ElementName = "ShowCategoryName", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ShowCategoryName __ShowCategoryName;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(ShowValue), ElementName = "ShowValue", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ShowValue __ShowValue;

        /// <summary>
        /// Null omits the Separator element, while an empty string writes an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Separator", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Separator;

        [System.Xml.Serialization.XmlIgnore()]
        public LabelEntryCollection LabelEntryCollection
        {
            get
            {
                // First read creates an empty LabelEntry list, which writes no elements.
                if (__LabelEntryCollection == null) __LabelEntryCollection = new LabelEntryCollection();
                return __LabelEntryCollection;
            }
            set
            {
                __LabelEntryCollection = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataLabelsBorder Border
        {
            get
            {
                if (__Border == null) __Border = new DataLabelsBorder();
                return __Border;
            }
            set
            {
                __Border = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataLabelsFont Font
        {
            get
            {
                if (__Font == null) __Font = new DataLabelsFont();
                return __Font;
            }
            set
            {
                __Font = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataLabelsInterior Interior
        {
            get
            {
                if (__Interior == null) __Interior = new DataLabelsInterior();
                return __Interior;
            }
            set
            {
                __Interior = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Number Number
        {
            get
            {
                if (__Number == null) __Number = new Number();
                return __Number;
            }
            set
            {
                __Number = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string Position
        {
            get
            {
                return __Position;
            }
            set
            {
                __Position = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public ShowSeriesName ShowSeriesName
        {
            get
            {
                // Reading ShowSeriesName to check it creates the part; testing __ShowSeriesName
                // for null leaves the output unchanged.
                if (__ShowSeriesName == null) __ShowSeriesName = new ShowSeriesName();
                return __ShowSeriesName;
            }
            set
            {
                __ShowSeriesName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public ShowCategoryName ShowCategoryName
        {
            get
            {
                if (__ShowCategoryName == null) __ShowCategoryName = new ShowCategoryName();
                return __ShowCategoryName;
            }
            set
            {
                __ShowCategoryName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public ShowValue ShowValue
        {
            get
            {
                if (__ShowValue == null) __ShowValue = new ShowValue();
                return __ShowValue;
            }
            set
            {
                __ShowValue = value;
            }
        }

        /// <summary>
        /// Plain pass-through with no trimming or validation.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string Separator
        {
            get
            {
                return __Separator;
            }
            set
            {
                __Separator = value;
            }
        }
    }
}
