/*
 * Defines the XML-serializable object model for a grid. A row element holds repeated cell
 * elements. Each cell carries layout attributes plus optional child elements for inputs, links,
 * buttons, sliders, calendars, ratings, selects and text areas, and selecthtml in turn holds
 * option elements and a radiobuttons child. Every type stores its XML data in public
 * double-underscore fields that carry the XmlSerializer mappings, while same-named properties
 * marked XmlIgnore give the code-facing API. Each int attribute is paired with a Specified flag
 * that its property setter raises, so the attribute is written only after it was assigned. Child
 * objects and collections, other than the html string, are created lazily by their getters, so
 * reading a child-object property is enough to make an empty element for it appear in the output.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;
namespace BelroNor.Model
{
	#region OUTPUT CLASSES
	/*
	<row>
		<cell class="FormColumnNarrow">Nome postazione</cell>
		<cell class="FormValue"></cell>
	</row>	
	*/
	[Serializable]
	[XmlType(TypeName="row")]
	public class row
	{
		#region members
		/// <summary>
		/// Backing field mapped to the ss attribute; the serializer writes it only when
		/// __ssSpecified is true, so assign through the ss property, which raises that flag.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="ss", DataType="int")]
		public int __ss;
		/// <summary>
		/// Follows the XmlSerializer memberSpecified naming convention: false suppresses the ss
		/// attribute on output, and deserialization sets it to true when the attribute is present
		/// in the input. XmlIgnore keeps the flag itself out of the XML.
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ssSpecified;

		/// <summary>
		/// Same pairing as ss: written only while __rrSpecified is true.
		/// </summary>
		[XmlAttribute(AttributeName="rr", DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __rr;
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __rrSpecified;

		/// <summary>
		/// Strings need no Specified flag: a null value leaves the attribute out, while an empty
		/// string still writes style="".
		/// </summary>
		[XmlAttribute(AttributeName="style", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __style;

		/// <summary>
		/// XmlElement on a collection writes each item as a repeated cell element directly under
		/// row, with no wrapping element around the list.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(Type=typeof(cell), ElementName="cell", IsNullable=false)]
		public cellCollection __cellCollection;
		#endregion
		#region aggregation
		/// <summary>
		/// DispId -4 is the COM DISPID_NEWENUM identifier, which lets COM clients enumerate the
		/// row's cells through the enumerator of the cell collection.
		/// </summary>
		[DispId(-4)]	//GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.cellCollection.GetEnumerator();
		}
		/// <summary>
		/// Like every aggregation member, Add goes through the cellCollection property, so it works
		/// on a row whose collection field is still null by creating an empty collection first.
		/// </summary>
		public cell Add(cell obj)
		{
			return this.cellCollection.Add(obj);
		}
		
		/// <summary>
		/// XmlIgnore keeps the indexer and Count out of serialization; cells reach the XML only
		/// through __cellCollection.
		/// </summary>
		[XmlIgnore]	
		public cell this[int index]
		{
			get{return this.cellCollection[index];}
		}
		[XmlIgnore]	
		public int Count
		{
			get{return this.cellCollection.Count;}
		}
		/// <summary>
		/// Clear empties the existing collection instance rather than replacing it, so a reference
		/// obtained earlier from cellCollection sees the change.
		/// </summary>
		public void Clear()
		{
			this.cellCollection.Clear();
		}
		/// <summary>
		/// An out-of-range index throws before anything is removed. Removal is by position, so the
		/// slot at index is removed even when the same cell instance is stored twice.
		/// </summary>
		public cell Remove(int index)	//ByIndex
		{
			cell obj = this.cellCollection[index];
			this.cellCollection.RemoveAt(index);
			return obj;
		}
		/// <summary>
		/// Casts to ArrayList and uses its Remove, which removes the first element equal to obj and
		/// leaves the collection unchanged when none matches.
		/// </summary>
		public void Remove(object obj)	//ByObject
		{
			((System.Collections.ArrayList)this.cellCollection).Remove(obj);
		}

		[XmlIgnore]
		public int ss
		{
			get {return this.__ss;}
			// Setting the property marks the attribute as specified, so ss = 0 set here is still
			// written as ss="0"; a new row, whose flag is still false, omits it.
			set {this.__ss = value; this.__ssSpecified = true;}
		}
		[XmlIgnore]
		public int rr
		{
			get {return this.__rr;}
			set {this.__rr = value; this.__rrSpecified = true;}
		}
		[XmlIgnore]
		public string style
		{
			get {return this.__style;}
			set {this.__style = value;}
		}
		/// <summary>
		/// The setter replaces the collection wholesale; assigning null is allowed, and the next
		/// read replaces it with a new empty collection.
		/// </summary>
		[XmlIgnore]
		public cellCollection cellCollection
		{
			get
			{
				if(this.__cellCollection==null) this.__cellCollection = new cellCollection();
				return this.__cellCollection;
			}
			set {this.__cellCollection = value;}
		}
		#endregion
	}

	/*
	<cell class="FormColumnNarrow"
		style="{display:'table-cell', width:'25%'}"
		colspan="2">
 	<html><![CDATA[]]></html>
	</cell>
	*/
	[Serializable]
	[XmlType(TypeName="cell")]
	public class cell
	{
		#region members
		/// <summary>
		/// cell repeats row's ss and rr pairs and adds cc, colspan and rowspan, each with its own
		/// Specified flag, so any of them can be left out of the output independently.
		/// </summary>
		[XmlAttribute(AttributeName="ss", DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __ss;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlIgnore]
		public bool __ssSpecified;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="rr", DataType="int")]
		public int __rr;
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __rrSpecified;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="cc", DataType="int")]
		public int __cc;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlIgnore]
		public bool __ccSpecified;

		[XmlAttribute(AttributeName="class", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __class;

		/// <summary>
		/// Example: setting colspan = 2 writes colspan="2"; a cell whose colspan was never set
		/// writes no colspan attribute rather than colspan="0".
		/// </summary>
		[XmlAttribute(AttributeName="colspan", DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __colspan;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlIgnore]
		public bool __colspanSpecified;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="rowspan", DataType="int")]
		public int __rowspan;
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __rowspanSpecified;

		/// <summary>
		/// tooltip, align, valign and verticaltext are plain strings: null omits the attribute, and
		/// any non-null value is written as given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="tooltip", DataType="string")]
		public string __tooltip;
		[XmlAttribute(AttributeName="align", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __align;
		[XmlAttribute(AttributeName="valign", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __valign;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="verticaltext", DataType="string")]
		public string __verticaltext;

		// children
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName="html", IsNullable=false, DataType="string")]
		public string __html;
		/// <summary>
		/// Each child control field is independent: every non-null one is written as its own
		/// element, so one cell can carry several.
		/// </summary>
		[XmlElement(Type=typeof(inputhtml), ElementName="inputhtml", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public inputhtml	__inputhtml;
		[XmlElement(Type=typeof(a), ElementName="a", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public a			__a;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(Type=typeof(asbutton), ElementName="asbutton", IsNullable=false)]
		public asbutton	__asbutton;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(Type=typeof(slider), ElementName="slider", IsNullable=false)]
		public slider		__slider;
		[XmlElement(Type=typeof(calendar), ElementName="calendar", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public calendar	__calendar;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(Type=typeof(rating), ElementName="rating", IsNullable=false)]
		public rating		__rating;
		[XmlElement(Type=typeof(selecthtml), ElementName="selecthtml", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public selecthtml	__selecthtml;
		/// <summary>
		/// With IsNullable=true, a null __textareahtml is written as a textareahtml element marked
		/// xsi:nil="true" instead of being left out, unlike the other children.
		/// </summary>
		[XmlElement(Type=typeof(textareahtml), ElementName="textareahtml", IsNullable=true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public textareahtml __textareahtml;
		#endregion
		#region aggregation

		// class
		[XmlIgnore]
		public int ss
		{
			get {return this.__ss;}
			set {this.__ss = value; this.__ssSpecified = true;}
		}
		[XmlIgnore]
		public int rr
		{
			get {return this.__rr;}
			set {this.__rr = value; this.__rrSpecified = true;}
		}
		[XmlIgnore]
		public int cc
		{
			get {return this.__cc;}
			set {this.__cc = value; this.__ccSpecified = true;}
		}
		[XmlIgnore]
		public string @class
		{
			get {return this.__class;}
			set {this.__class = value;}
		}
		[XmlIgnore]
		public int colspan
		{
			get {return this.__colspan;}
			set {this.__colspan = value; this.__colspanSpecified = true;}
		}
		[XmlIgnore]
		public int rowspan
		{
			get {return this.__rowspan;}
			set {this.__rowspan = value; this.__rowspanSpecified = true;}
		}
		[XmlIgnore]
		public string tooltip
		{
			get {return this.__tooltip;}
			set {this.__tooltip = value;}
		}
		[XmlIgnore]
		public string align
		{
			get {return this.__align;}
			set {this.__align = value;}
		}
		[XmlIgnore]
		public string valign
		{
			get {return this.__valign;}
			set {this.__valign = value;}
		}
		[XmlIgnore]
		public string verticaltext
		{
			get {return this.__verticaltext;}
			set {this.__verticaltext = value;}
		}

		// children
		[XmlIgnore]
		public string html
		{
			// html has no lazy default: null leaves the element out, and the serializer writes the
			// text escaped rather than as a CDATA section, though CDATA input is read back as
			// text.
			get {return this.__html;}
			set {this.__html = value;}
		}
		[XmlIgnore]
		public inputhtml inputhtml
		{
			get
			{
				// Reading inputhtml on a cell without one creates an empty inputhtml, and from
				// then on the cell serializes an inputhtml element; test __inputhtml for null to
				// check presence without this side effect.
				if(this.__inputhtml==null) this.__inputhtml = new inputhtml();
				return this.__inputhtml;
			}
			set {this.__inputhtml = value;}
		}
		[XmlIgnore]
		public a a
		{
			get
			{
				if(this.__a==null) this.__a = new a();
				return this.__a;
			}
			// Assigning null removes the a element from the output until the getter is read again;
			// the same holds for every lazily created child below.
			set {this.__a = value;}
		}
		[XmlIgnore]
		public asbutton asbutton
		{
			get
			{
				if(this.__asbutton==null) this.__asbutton = new asbutton();
				return this.__asbutton;
			}
			set {this.__asbutton = value;}
		}
		[XmlIgnore]
		public slider slider
		{
			get
			{
				if(this.__slider==null) this.__slider = new slider();
				return this.__slider;
			}
			set {this.__slider = value;}
		}
		[XmlIgnore]
		public calendar calendar
		{
			get
			{
				if(this.__calendar==null) this.__calendar = new calendar();
				return this.__calendar;
			}
			set {this.__calendar = value;}
		}
		[XmlIgnore]
		public rating rating
		{
			get
			{
				if(this.__rating==null) this.__rating = new rating();
				return this.__rating;
			}
			set {this.__rating = value;}
		}
		[XmlIgnore]
		public selecthtml selecthtml
		{
			get
			{
				if(this.__selecthtml==null) this.__selecthtml = new selecthtml();
				return this.__selecthtml;
			}
			set {this.__selecthtml = value;}
		}
		[XmlIgnore]
		public textareahtml textareahtml
		{
			get
			{
				// Reading textareahtml replaces a null field with a new instance, which switches
				// its output from the xsi:nil form to a real element.
				if(this.__textareahtml==null) this.__textareahtml = new textareahtml();
				return this.__textareahtml;
			}
			set {this.__textareahtml = value;}
		}
		#endregion
	}
	/*
 	<inputhtml value="4" name="CtlXml1:Gd1$Txt$0" id="CtlXml1_Gd1_Txt_0" runat="server" style="width:80px" readonly="" class="TextBoxnoEdit"/>
 	<inputhtml type="checkbox" name="CtlXml1:Gd1$Chk$0" id="CtlXml1_Gd1_Chk_0" runat="server" checked=""/>
 	*/
	[Serializable]
	[XmlType(TypeName="inputhtml")]
	public class inputhtml
	{
		#region members
		/// <summary>
		/// Backing field for the value attribute; kept as a string, so content such as value="4" is
		/// written exactly as given with no parsing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="value", DataType="string")]
		public string __value;
		[XmlAttribute(AttributeName="name", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __name;
		[XmlAttribute(AttributeName="id", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __id;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="type", DataType="string")]
		public string __type;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="onblur", DataType="string")]
		public string __onblur;
		/// <summary>
		/// tabindex is the only int on inputhtml, so it is the only attribute here with a Specified
		/// flag; the string attributes are omitted just by being null.
		/// </summary>
		[XmlAttribute(AttributeName="tabindex", DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __tabindex;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlIgnore]
		public bool __tabindexSpecified;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="style", DataType="string")]
		public string __style;
		[XmlAttribute(AttributeName="class", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __class;
		/// <summary>
		/// readonly, checked, required and hidden are strings rather than bools so an empty value
		/// can be written: readonly = "" produces readonly="", while null omits the attribute
		/// altogether.
		/// </summary>
		[XmlAttribute(AttributeName="readonly", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __readonly;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="onclick", DataType="string")]
		public string __onclick;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="checked", DataType="string")]
		public string __checked;
		[XmlAttribute(AttributeName="required", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __required;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="hidden", DataType="string")]
		public string __hidden;
		[XmlAttribute(AttributeName="calculatedasspan", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __calculatedasspan;
		#endregion
		#region aggregation
		[XmlIgnore]
		public string value
		{
			get {return this.__value;}
			set {this.__value = value;}
		}
		[XmlIgnore]
		public string name
		{
			get {return this.__name;}
			set {this.__name = value;}
		}
		[XmlIgnore]
		public string id
		{
			get {return this.__id;}
			set {this.__id = value;}
		}
		[XmlIgnore]
		public string type
		{
			get {return this.__type;}
			set {this.__type = value;}
		}
		[XmlIgnore]
		public string onblur
		{
			get {return this.__onblur;}
			set {this.__onblur = value;}
		}
		[XmlIgnore]
		public int tabindex
		{
			get {return this.__tabindex;}
			// As with the other int attributes, tabindex = 0 still writes tabindex="0" because the
			// setter raises the flag.
			set {this.__tabindex = value; this.__tabindexSpecified = true;}
		}
		[XmlIgnore]
		public string style
		{
			get {return this.__style;}
			set {this.__style = value;}
		}
		[XmlIgnore]
		public string @class
		{
			get {return this.__class;}
			set {this.__class = value;}
		}
		/// <summary>
		/// Property name takes the @ prefix because readonly is a C# keyword; checked below needs
		/// it for the same reason.
		/// </summary>
		[XmlIgnore]
		public string @readonly
		{
			get {return this.__readonly;}
			set {this.__readonly = value;}
		}
		[XmlIgnore]
		public string runat
		{
			get {return this.__runat;}
			set {this.__runat = value;}
		}
		[XmlIgnore]
		public string onclick
		{
			get {return this.__onclick;}
			set {this.__onclick = value;}
		}
		[XmlIgnore]
		public string @checked
		{
			get {return this.__checked;}
			set {this.__checked = value;}
		}
		[XmlIgnore]
		public string @required
		{
			get {return this.__required;}
			set {this.__required = value;}
		}
		[XmlIgnore]
		public string hidden
		{
			get {return this.__hidden;}
			set {this.__hidden = value;}
		}
		[XmlIgnore]
		public string calculatedasspan
		{
			get {return this.__calculatedasspan;}
			set {this.__calculatedasspan = value;}
		}
		#endregion
	}
	/*
 	<a id="CtlXml1_Gd1_Lnk_0" href="javascript:Button_Click('CtlXml1:Gd1$Lnk$0','')">13:47:36</a>
 	*/
	[Serializable]
	[XmlType(TypeName="a")]
	public class a
	{
		#region members
		/// <summary>
		/// Holds only id, href and target as string attributes; href is stored verbatim, including
		/// javascript: URLs such as the one in the sample.
		/// </summary>
		[XmlAttribute(AttributeName="id", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __id;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="href", DataType="string")]
		public string __href;
		[XmlAttribute(AttributeName="target", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __target;
		#endregion
		#region aggregation
		[XmlIgnore]
		public string id
		{
			get {return this.__id;}
			set {this.__id = value;}
		}
		[XmlIgnore]
		public string href
		{
			get {return this.__href;}
			set {this.__href = value;}
		}
		[XmlIgnore]
		public string target
		{
			get {return this.__target;}
			set {this.__target = value;}
		}
		#endregion
	}
	/*
	<asbutton placement="Bot" renderas="normal"/>
	*/
	[Serializable]
	[XmlType(TypeName="asbutton")]
	public class asbutton
	{
		#region members
		/// <summary>
		/// placement and renderas are free strings; values such as Bot or normal are not checked
		/// against any set here.
		/// </summary>
		[XmlAttribute(AttributeName="placement", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __placement;
		[XmlAttribute(AttributeName="renderas", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __renderas;
		#endregion
		#region aggregation
		[XmlIgnore]
		public string placement
		{
			get {return this.__placement;}
			set {this.__placement = value;}
		}
		[XmlIgnore]
		public string renderas
		{
			get {return this.__renderas;}
			set {this.__renderas = value;}
		}
		#endregion
	}
	/*
 	<slider direction="horz" min="0" max="1" tickmarks="2"/>
 	*/
	[Serializable]
	[XmlType(TypeName="slider")]
	public class slider
	{
		#region members
		/// <summary>
		/// direction is a string and is omitted when null; min, max and tickmarks are ints with
		/// independent Specified flags.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="direction", DataType="string")]
		public string __direction;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="min", DataType="int")]
		public int __min;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlIgnore]
		public bool __minSpecified;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="max", DataType="int")]
		public int __max;
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __maxSpecified;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="tickmarks", DataType="int")]
		public int __tickmarks;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlIgnore]
		public bool __tickmarksSpecified;
		#endregion
		#region aggregation
		[XmlIgnore]
		public string direction
		{
			get {return this.__direction;}
			set {this.__direction = value;}
		}
		[XmlIgnore]
		public int min
		{
			get {return this.__min;}
			// Example: min = 0 and max = 1 both raise their flags, so the output has min="0"
			// max="1" even though 0 is the int default; tickmarks left unset is omitted.
			set {this.__min = value; this.__minSpecified = true;}
		}
		[XmlIgnore]
		public int max
		{
			get {return this.__max;}
			set {this.__max = value; this.__maxSpecified = true;}
		}
		[XmlIgnore]
		public int tickmarks
		{
			get {return this.__tickmarks;}
			set {this.__tickmarks = value; this.__tickmarksSpecified = true;}
		}
		#endregion
	}
	/*
	<calendar layout="horiz" mindate="10/10/2005" maxdate="10/10/2005"/>
	*/
	[Serializable]
	[XmlType(TypeName="calendar")]
	public class calendar
	{
		#region members
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="layout", DataType="string")]
		public string __layout;
		/// <summary>
		/// mindate and maxdate are strings, so no date parsing or culture conversion happens here;
		/// whatever format the caller assigns is written as is.
		/// </summary>
		[XmlAttribute(AttributeName="mindate", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __mindate;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="maxdate", DataType="string")]
		public string __maxdate;
		#endregion
		#region aggregation
		[XmlIgnore]
		public string layout
		{
			get {return this.__layout;}
			set {this.__layout = value;}
		}
		[XmlIgnore]
		public string mindate
		{
			get {return this.__mindate;}
			set {this.__mindate = value;}
		}
		[XmlIgnore]
		public string maxdate
		{
			get {return this.__maxdate;}
			set {this.__maxdate = value;}
		}
		#endregion
	}
	/*
	<rating stars="10"/>
	*/
	[Serializable]
	[XmlType(TypeName="rating")]
	public class rating
	{
		#region members
		/// <summary>
		/// stars follows the same flag pattern: a new rating writes an empty rating element with no
		/// stars attribute until stars is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="stars", DataType="int")]
		public int __stars;
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __starsSpecified;
		#endregion
		#region aggregation
		[XmlIgnore]
		public int stars
		{
			get {return this.__stars;}
			set {this.__stars = value; this.__starsSpecified = true;}
		}
		#endregion
	}
	/*
	<selecthtml name="CtlXml1:Gd1$Cmb$0" id="CtlXml1_Gd1_Cmb_0" size="1" onchange="javascript:setTimeout(&#39;__doPostBack(\&#39;CtlXml1:Gd1$Cmb$0\&#39;,\&#39;\&#39;)&#39;, 0)" class="ComboBox"/>
	<selecthtml name="CtlXml1:Gd1$Rd1$0" id="CtlXml1_Gd1_Rd1_0" runat="server" required="1">
		<optionhtml value="1" selected="selected"></optionhtml>
		<radiobuttons direction="horz">
			<a href="http://www.microsoft.com/" target="_blank">Microsoft</a>
			<a href="http://www.sun.com/" target="_self">Sun Microsystems</a>
		</radiobuttons>
	</selecthtml>
	*/
	[Serializable]
	[XmlType(TypeName="selecthtml")]
	public class selecthtml
	{
		#region members
		[XmlAttribute(AttributeName="name", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __name;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="id", DataType="string")]
		public string __id;
		/// <summary>
		/// size is a string, unlike tabindex, so it has no Specified flag and is omitted only when
		/// null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="size", DataType="string")]
		public string __size;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="onchange", DataType="string")]
		public string __onchange;
		[XmlAttribute(AttributeName="tabindex", DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __tabindex;
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __tabindexSpecified;
		[XmlAttribute(AttributeName="class", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __class;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="style", DataType="string")]
		public string __style;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="required", DataType="string")]
		public string __required;
		/// <summary>
		/// Options are written as repeated optionhtml elements directly inside selecthtml, with no
		/// wrapping element.
		/// </summary>
		[XmlElement(Type=typeof(optionhtml), ElementName="optionhtml", IsNullable=true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public optionhtmlCollection __optionhtmlCollection;
		/// <summary>
		/// radiobuttons is a single optional child; because its getter creates it lazily, reading
		/// selecthtml.radiobuttons on a plain select adds an empty radiobuttons element to the
		/// output.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(Type=typeof(radiobuttons), ElementName="radiobuttons", IsNullable=false)]
		public radiobuttons __radiobuttons;
		#endregion
		#region aggregation
		[XmlIgnore]
		public string name
		{
			get {return this.__name;}
			set {this.__name = value;}
		}
		[XmlIgnore]
		public string id
		{
			get {return this.__id;}
			set {this.__id = value;}
		}
		[XmlIgnore]
		public string size
		{
			get {return this.__size;}
			set {this.__size = value;}
		}
		[XmlIgnore]
		public string onchange
		{
			get {return this.__onchange;}
			set {this.__onchange = value;}
		}
		[XmlIgnore]
		public int tabindex
		{
			get {return this.__tabindex;}
			set {this.__tabindex = value; this.__tabindexSpecified = true;}
		}
		[XmlIgnore]
		public string @class
		{
			get {return this.__class;}
			set {this.__class = value;}
		}
		[XmlIgnore]
		public string style
		{
			get {return this.__style;}
			set {this.__style = value;}
		}
		[XmlIgnore]
		public string runat
		{
			get {return this.__runat;}
			set {this.__runat = value;}
		}
		[XmlIgnore]
		public string @required
		{
			get {return this.__required;}
			set {this.__required = value;}
		}

		[XmlIgnore]
		public optionhtmlCollection optionhtmlCollection
		{
			get
			{
				// Lazy creation gives callers a non-null collection to add options to; an empty
				// collection writes no optionhtml elements.
				if(this.__optionhtmlCollection==null) this.__optionhtmlCollection = new optionhtmlCollection();
				return this.__optionhtmlCollection;
			}
			set {this.__optionhtmlCollection = value;}
		}
		[XmlIgnore]
		public radiobuttons radiobuttons
		{
			get
			{
				if(this.__radiobuttons==null) this.__radiobuttons = new radiobuttons();
				return this.__radiobuttons;
			}
			set {this.__radiobuttons = value;}
		}
		#endregion
	}
	/*
	<optionhtml value="1" selected="selected"></optionhtml>
	*/
	[Serializable]
	[XmlType(TypeName="optionhtml")]
	public class optionhtml
	{
		#region members
		/// <summary>
		/// The value attribute and the text content are distinct members whose names differ only by
		/// case: value and __value map to the attribute, Value and __Value to the element's text.
		/// </summary>
		[XmlAttribute(AttributeName="value", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __value;
		[XmlAttribute(AttributeName="selected", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __selected;
		/// <summary>
		/// XmlText puts this string between the tags; for example, Value = "One" with value = "1"
		/// and selected left null yields &lt;optionhtml value="1"&gt;One&lt;/optionhtml&gt;.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlText(DataType="string")]
		public string __Value;
		#endregion
		#region aggregation
		[XmlIgnore]
		public string value
		{
			get {return this.__value;}
			set {this.__value = value;}
		}
		/// <summary>
		/// selected is a string so selected="selected" from the sample round-trips unchanged; null
		/// omits it.
		/// </summary>
		[XmlIgnore]
		public string selected
		{
			get {return this.__selected;}
			set {this.__selected = value;}
		}
		[XmlIgnore]
		public string Value
		{
			get {return this.__Value;}
			set {this.__Value = value;}
		}
		#endregion
	}

	#endregion
}
