/*
 * Defines the plot-area section of the chart XML: PlotArea holds a border, an interior, a float
 * width and height, a DataTable, a Graph collection and an Axis collection. DataTable in turn
 * holds a font and four empty marker classes. Serialization runs through the public
 * double-underscore fields. The XmlIgnore properties give code-side access, create missing
 * children on first read and set the ...Specified flags for floats and shorts. The marker classes
 * carry no data, so their only observable state is whether their element exists.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Taltanor.WebChart
{

	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "PlotArea")]
	public class PlotArea
	{

		/// <summary>
		/// Serialized as a qualified Border element of type PlotAreaBorder; left out entirely while
		/// the field is null.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type = typeof(PlotAreaBorder), ElementName = "Border", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public PlotAreaBorder __Border;

		[XmlIgnore]
		public PlotAreaBorder Border
		{
			get
			{
				// A read here is enough to make a Border element appear on the next serialization,
				// because the empty object created now is non-null.
				if (this.__Border == null) this.__Border = new PlotAreaBorder();
				return this.__Border;
			}
			set
			{
				this.__Border = value;
			}
		}
		[System.Xml.Serialization.XmlElement(Type = typeof(PlotAreaInterior), ElementName = "Interior", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public PlotAreaInterior __Interior;

		[XmlIgnore]
		public PlotAreaInterior Interior
		{
			get
			{
				// Same on-demand creation as Border; an Interior with no colors set still writes
				// an empty Interior element.
				if (this.__Interior == null) this.__Interior = new PlotAreaInterior();
				return this.__Interior;
			}
			set
			{
				this.__Interior = value;
			}
		}
		/// <summary>
		/// Width is a float whose output is controlled by __WidthSpecified. Leaving the property
		/// unset keeps Width out of the XML even though the field holds 0.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Width", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "float")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public float __Width;
		[System.Xml.Serialization.XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __WidthSpecified;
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
				// Assigning through the property is what marks Width for output. For example,
				// Width = 400 writes a Width element of 400, and Width = 0 still writes one
				// holding 0.
				this.__WidthSpecified = true;
			}
		}
		/// <summary>
		/// Height mirrors Width: a float paired with __HeightSpecified and flagged by its setter.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Height", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "float")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public float __Height;
		[System.Xml.Serialization.XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __HeightSpecified;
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

		/// <summary>
		/// DataTable here is the chart's own class declared below, not a data-access type. The
		/// field is written as a qualified DataTable element when non-null.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "DataTable", Type = typeof(DataTable), IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public DataTable __DataTable;
		[XmlIgnore()]
		public DataTable DataTable
		{
			get
			{
				// Creating the DataTable on first read means code can reach DataTable.Font
				// directly. After that read, a DataTable element is always serialized.
				if (this.__DataTable == null) this.__DataTable = new DataTable();
				return this.__DataTable;
			}
			set
			{
				this.__DataTable = value;
			}
		}

		/// <summary>
		/// The attribute sits on the collection field itself, so each item is written as a Graph
		/// element directly inside PlotArea with no wrapper. On read, every Graph element found is
		/// added to the collection.
		/// </summary>
		[XmlElement(Type = typeof(Graph), ElementName = "Graph", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GraphCollection __GraphCollection;
		[XmlIgnore()]
		public GraphCollection GraphCollection
		{
			get
			{
				// An empty collection emits no Graph elements, so unlike the object-valued
				// children, reading this property does not change the output.
				if (this.__GraphCollection == null) this.__GraphCollection = new GraphCollection();
				return this.__GraphCollection;
			}
			set
			{
				this.__GraphCollection = value;
			}
		}



        /// <summary>
        /// Axis items are flattened the same way as Graph items: each becomes a sibling Axis
        /// element under PlotArea.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(Axis), ElementName = "Axis", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public AxisCollection __AxisCollection;
		[XmlIgnore()]
		public AxisCollection AxisCollection
		{
			get
			{
				// Created on demand so callers can add axes without first assigning a collection.
				if (this.__AxisCollection == null) this.__AxisCollection = new AxisCollection();
				return this.__AxisCollection;
			}
			set
			{
				// Setting null makes the serializer write no Axis elements; the next get then
				// supplies a new empty collection.
				this.__AxisCollection = value;
			}
		}


	}

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PlotAreaBorder")]
    public class PlotAreaBorder
    {
        /// <summary>
        /// A null ColorCode omits the element; any other string is written unchecked.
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
        /// Weight is an Int16 limited to -32768..32767 and paired with __WeightSpecified.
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
                // After Weight = 3, the border writes a Weight element of 3; a border whose Weight
                // was never set through the property writes none, whatever the field holds.
                this.__WeightSpecified = true;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PlotAreaInterior")]
    public class PlotAreaInterior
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
        /// <summary>
        /// BGColorCode is independent of ColorCode: either, both or neither may appear, depending
        /// only on which are non-null.
        /// </summary>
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

    #region DataTable

    /// <summary>
    /// Every child of DataTable is an object, and every getter creates its child when missing.
    /// Touching any property therefore leaves that child's element in the output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataTable")]
    public class DataTable
    {
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataTableFont), ElementName = "Font", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public DataTableFont __Font;
		[XmlIgnore]
		public DataTableFont Font
        {
            get
            {
                // Lets code set DataTable.Font.Size without creating the font first; the font
                // element then appears even if nothing else is set on it.
                if( this.__Font == null) this.__Font = new DataTableFont();
                return this.__Font;
            }
            set
            {
                this.__Font = value;
            }
        }
        /// <summary>
        /// ShowHorzBorder has no members, so this field's only effect is whether an empty
        /// ShowHorzBorder element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(ShowHorzBorder), ElementName = "ShowHorzBorder", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public ShowHorzBorder __ShowHorzBorder;
		[XmlIgnore]
		public ShowHorzBorder ShowHorzBorder
        {
            get
            {
                // Because this getter fills in a missing object, the property cannot tell whether
                // the element was present in parsed XML. That test has to read __ShowHorzBorder
                // directly and check it for null.
                if (this.__ShowHorzBorder == null) this.__ShowHorzBorder = new ShowHorzBorder();
                return this.__ShowHorzBorder;
            }
            set
            {
                // Assigning null is the way to remove the ShowHorzBorder element from output.
                this.__ShowHorzBorder = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(ShowVertBorder), ElementName = "ShowVertBorder", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public ShowVertBorder __ShowVertBorder;
		/// <summary>
		/// ShowVertBorder behaves like ShowHorzBorder: presence of the element equals a non-null
		/// field, and a property read forces presence.
		/// </summary>
		[XmlIgnore]
		public ShowVertBorder ShowVertBorder
        {
            get
            {
                if (this.__ShowVertBorder == null) this.__ShowVertBorder = new ShowVertBorder();
                return this.__ShowVertBorder;
            }
            set
            {
                this.__ShowVertBorder = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(ShowOutline), ElementName = "ShowOutline", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public ShowOutline __ShowOutline;
		/// <summary>
		/// ShowOutline follows the same presence-only rule; check __ShowOutline, not the property,
		/// to see what was loaded.
		/// </summary>
		[XmlIgnore]
		public ShowOutline ShowOutline
        {
            get
            {
                if (this.__ShowOutline == null) this.__ShowOutline = new ShowOutline();
                return this.__ShowOutline;
            }
            set
            {
                this.__ShowOutline = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(ShowKeys), ElementName = "ShowKeys", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public ShowKeys __ShowKeys;
		/// <summary>
		/// ShowKeys follows the same presence-only rule; check __ShowKeys, not the property, to see
		/// what was loaded.
		/// </summary>
		[XmlIgnore]
		public ShowKeys ShowKeys
        {
            get
            {
                if (this.__ShowKeys == null) this.__ShowKeys = new ShowKeys();
                return this.__ShowKeys;
            }
            set
            {
                this.__ShowKeys = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataTableFont")]
    public class DataTableFont
    {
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
        /// Size is a float controlled by __SizeSpecified, so a font can name a face without writing
        /// any Size element.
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
                // For example, Size = 8 flags the field and writes a Size element of 8.
                this.__SizeSpecified = true;
            }
        }
        /// <summary>
        /// Stored and written as a string element named B; null leaves it out.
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
        /// Stored and written as a string element named I; null leaves it out.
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

    /// <summary>
    /// An empty type: it serializes to an empty ShowHorzBorder element, and deserializing it yields
    /// an instance with no state.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ShowHorzBorder")]
    public class ShowHorzBorder
    {

    }

    /// <summary>
    /// An empty type whose instance only marks that a ShowVertBorder element exists.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ShowVertBorder")]
    public class ShowVertBorder
    {

    }

    /// <summary>
    /// An empty type whose instance only marks that a ShowOutline element exists.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ShowOutline")]
    public class ShowOutline
    {

    }

    /// <summary>
    /// An empty type whose instance only marks that a ShowKeys element exists.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ShowKeys")]
    public class ShowKeys
    {

    }
    #endregion




}
