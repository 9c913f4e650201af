/*
 * Maps an XML workbook document onto objects for XmlSerializer. Each class stores its serialized
 * data in public fields prefixed with two underscores, whose XmlAttribute, XmlElement and XmlText
 * attributes fix the names and shapes in the XML. Same-named properties marked XmlIgnore give code
 * access to those fields, and the properties of class type create an empty instance on first read,
 * so callers can reach nested parts without null checks. Integer fields pair with a bool field
 * ending in Specified, which the serializer reads to decide whether to write the value; the
 * property setters turn that flag on. The workbook root holds worksheets, which in turn hold col
 * and row lists.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace BelroNor.Model {
	/// <summary>
	/// Only devicetype is stored, written as an attribute on the outputapplication element; a null
	/// value leaves the attribute out.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName = "outputapplication")]
	public class outputapplication {
		[XmlAttribute(AttributeName = "devicetype", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __devicetype;
		/// <summary>
		/// XmlIgnore stops the serializer from also writing the property as a devicetype child
		/// element, so only the field above is read and written.
		/// </summary>
		[XmlIgnoreAttribute()]
		public string devicetype {
			get { return __devicetype; }
			set { __devicetype = (string)value; }
		}
	}
	/// <summary>
	/// XmlRoot gives workbook as the top-level element name when a workbook is serialized or
	/// deserialized directly.
	/// </summary>
	[XmlRootAttribute("workbook", IsNullable = false)]
	[SerializableAttribute()]
	public class workbook {
		#region Backing Fields for workbook
		/// <summary>
		/// Background settings are plain string attributes: a null field leaves the attribute out,
		/// and a missing attribute leaves the field null.
		/// </summary>
		[XmlAttribute(AttributeName = "backgroundimage", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __backgroundimage;
		[XmlAttribute(AttributeName = "backgroundmode", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __backgroundmode;
		[XmlAttribute(AttributeName = "backgroundcolor", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __backgroundcolor;
		/// <summary>
		/// IsNullable false on a string element means a null value omits the element entirely
		/// rather than writing an xsi:nil element.
		/// </summary>
		[XmlElement(ElementName = "styles", IsNullable = false, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __styles;
		[XmlElement(ElementName = "poweredby", IsNullable = false, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __poweredby;
		/// <summary>
		/// With IsNullable true, a null calc is written as an empty calc element carrying xsi:nil,
		/// and such an element reads back as null.
		/// </summary>
		[XmlElement(Type = typeof(calc), ElementName = "calc", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public calc __calc;
		/// <summary>
		/// XmlElement on a collection field makes the serializer write each item as its own
		/// localedefs element directly under workbook, with no wrapper element. Type names the item
		/// type, not the list type.
		/// </summary>
		[XmlElement(Type = typeof(localedefs), ElementName = "localedefs", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public localedefsCollection __localedefsCollection;
		[XmlElement(Type = typeof(recalc), ElementName = "recalc", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public recalc __recalc;
		[XmlElement(Type = typeof(library), ElementName = "library", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public libraryCollection __libraryCollection;
		/// <summary>
		/// Unlike localedefs, worksheets is a single object whose own field holds the worksheet
		/// list, so the XML has a worksheets wrapper around the worksheet elements.
		/// </summary>
		[XmlElement(Type = typeof(worksheets), ElementName = "worksheets", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public worksheets __worksheets;
		[XmlElement(Type = typeof(captcha), ElementName = "captcha", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public captcha __captcha;
		[XmlElement(Type = typeof(lookandfeel), ElementName = "lookandfeel", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public lookandfeel __lookandfeel;
		[XmlElement(Type = typeof(postcode), ElementName = "postcode", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public postcode __postcode;
		[XmlElement(Type = typeof(texts), ElementName = "texts", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public texts __texts;
		[XmlElement(Type = typeof(urls), ElementName = "urls", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public urls __urls;
		[XmlElement(Type = typeof(outputformat), ElementName = "outputformat", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public outputformat __outputformat;
		[XmlElement(Type = typeof(hiddenfields), ElementName = "hiddenfields", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public hiddenfields __hiddenfields;
		[XmlElement(Type = typeof(requiredfield), ElementName = "requiredfield", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public requiredfield __requiredfield;
		[XmlElement(Type = typeof(welcome), ElementName = "welcome", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public welcome __welcome;
		[XmlElement(Type = typeof(supportfiles), ElementName = "supportfiles", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public supportfiles __supportfiles;
		/// <summary>
		/// The @ prefix lets the C# keyword params serve as the type and member name; the XML
		/// element is still named params.
		/// </summary>
		[XmlElement(Type = typeof(@params), ElementName = "params", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public @params __params;
		[XmlElement(Type = typeof(sscgetters), ElementName = "sscgetters", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public sscgetters __sscgetters;
		[XmlElement(Type = typeof(formats), ElementName = "formats", IsNullable = true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public formats __formats;
		[XmlElement(ElementName = "action", DataType = "string", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __action;
		[XmlElement(ElementName = "pagetitle", DataType = "string", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __pagetitle;
		[XmlElement(ElementName = "calculatedasspan", DataType = "string", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __calculatedasspan;
		[XmlElement(Type = typeof(outputapplication), ElementName = "outputapplication", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public outputapplication __outputapplication;
		[XmlElement(ElementName = "edition", DataType = "string", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __edition;
		[XmlElement(ElementName = "max_total_image_sizes", DataType = "string", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __max_total_image_sizes;
		/// <summary>
		/// The serializer writes this int only when __wholeformsubmitSpecified is true, matching
		/// the field name plus Specified. On reading, it sets that flag when the element is
		/// present.
		/// </summary>
		[XmlElement(ElementName = "wholeformsubmit", DataType = "int", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __wholeformsubmit;
		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML. It stays false until the wholeformsubmit
		/// setter runs or deserialization finds the element, so a default workbook writes no
		/// wholeformsubmit even though the field holds 0.
		/// </summary>
		[XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __wholeformsubmitSpecified;
		#endregion
		// End backing fields for workbook
		[XmlIgnoreAttribute()]
		public string backgroundimage {
			// The serializer sees only the fields; the getter and setter pass the value through
			// unchanged.
			get { return __backgroundimage; }
			set { __backgroundimage = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string backgroundmode {
			get { return __backgroundmode; }
			set { __backgroundmode = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string backgroundcolor {
			get { return __backgroundcolor; }
			set { __backgroundcolor = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string styles {
			get { return __styles; }
			set { __styles = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public calc calc {
			// Reading calc while the field is null stores a new empty calc, so a mere read changes
			// what is serialized: the output then holds an empty calc element instead of an
			// xsi:nil one.
			get { if (__calc == null) __calc = new calc(); return __calc; }
			set { __calc = (calc)value; }
		}
		[XmlIgnoreAttribute()]
		public localedefsCollection localedefsCollection {
			// The list is created on first read, so workbook.localedefsCollection.Add() works on a
			// fresh workbook without a null check.
			get { if (__localedefsCollection == null) __localedefsCollection = new localedefsCollection(); return __localedefsCollection; }
			set { __localedefsCollection = (localedefsCollection)value; }
		}
		[XmlIgnoreAttribute()]
		public string poweredby {
			get { return __poweredby; }
			set { __poweredby = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public recalc recalc {
			get { if (__recalc == null) __recalc = new recalc(); return __recalc; }
			set { __recalc = (recalc)value; }
		}
		[XmlIgnoreAttribute()]
		public libraryCollection libraryCollection {
			get { if (__libraryCollection == null) __libraryCollection = new libraryCollection(); return __libraryCollection; }
			set { __libraryCollection = (libraryCollection)value; }
		}
		[XmlIgnoreAttribute()]
		public worksheets worksheets {
			// worksheets, captcha, lookandfeel and hiddenfields are declared with IsNullable
			// false, so they are left out of the XML while null. Reading any of them through its
			// property creates an empty object, which is then written as an element.
			get { if (__worksheets == null) __worksheets = new worksheets(); return __worksheets; }
			set { __worksheets = (worksheets)value; }
		}
		[XmlIgnoreAttribute()]
		public captcha captcha {
			get { if (__captcha == null) __captcha = new captcha(); return __captcha; }
			set { __captcha = (captcha)value; }
		}
		[XmlIgnoreAttribute()]
		public lookandfeel lookandfeel {
			get { if (__lookandfeel == null) __lookandfeel = new lookandfeel(); return __lookandfeel; }
			set { __lookandfeel = (lookandfeel)value; }
		}
		[XmlIgnoreAttribute()]
		public postcode postcode {
			get { if (__postcode == null) __postcode = new postcode(); return __postcode; }
			set { __postcode = (postcode)value; }
		}
		[XmlIgnoreAttribute()]
		public texts texts {
			get { if (__texts == null) __texts = new texts(); return __texts; }
			set { __texts = (texts)value; }
		}
		[XmlIgnoreAttribute()]
		public urls urls {
			get { if (__urls == null) __urls = new urls(); return __urls; }
			set { __urls = (urls)value; }
		}
		[XmlIgnoreAttribute()]
		public outputformat outputformat {
			get { if (__outputformat == null) __outputformat = new outputformat(); return __outputformat; }
			set { __outputformat = (outputformat)value; }
		}
		[XmlIgnoreAttribute()]
		public hiddenfields hiddenfields {
			get { if (__hiddenfields == null) __hiddenfields = new hiddenfields(); return __hiddenfields; }
			set { __hiddenfields = (hiddenfields)value; }
		}
		[XmlIgnoreAttribute()]
		public requiredfield requiredfield {
			get { if (__requiredfield == null) __requiredfield = new requiredfield(); return __requiredfield; }
			set { __requiredfield = (requiredfield)value; }
		}
		[XmlIgnoreAttribute()]
		public welcome welcome {
			get { if (__welcome == null) __welcome = new welcome(); return __welcome; }
			set { __welcome = (welcome)value; }
		}
		[XmlIgnoreAttribute()]
		public supportfiles supportfiles {
			get { if (__supportfiles == null) __supportfiles = new supportfiles(); return __supportfiles; }
			set { __supportfiles = (supportfiles)value; }
		}
		[XmlIgnoreAttribute()]
		public string action {
			get { return __action; }
			set { __action = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public @params @params {
			// Same lazy creation for the params part, reached through the escaped @params name.
			get { if (__params == null) __params = new @params(); return __params; }
			set { __params = (@params)value; }
		}
		[XmlIgnoreAttribute()]
		public string pagetitle {
			get { return __pagetitle; }
			set { __pagetitle = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public sscgetters sscgetters {
			get { if (__sscgetters == null) __sscgetters = new sscgetters(); return __sscgetters; }
			set { __sscgetters = (sscgetters)value; }
		}
		[XmlIgnoreAttribute()]
		public formats formats {
			get { if (__formats == null) __formats = new formats(); return __formats; }
			set { __formats = (formats)value; }
		}
		[XmlIgnoreAttribute()]
		public string calculatedasspan {
			get { return __calculatedasspan; }
			set { __calculatedasspan = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public outputapplication outputapplication {
			// outputapplication is also created on first read; its only content is the devicetype
			// attribute.
			get { if (__outputapplication == null) __outputapplication = new outputapplication(); return __outputapplication; }
			set { __outputapplication = (outputapplication)value; }
		}
		[XmlIgnoreAttribute()]
		public string edition {
			get { return __edition; }
			set { __edition = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string max_total_image_sizes {
			get { return __max_total_image_sizes; }
			set { __max_total_image_sizes = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public int wholeformsubmit {
			get { return __wholeformsubmit; }
			// The setter raises __wholeformsubmitSpecified, so assigning 0 still causes
			// wholeformsubmit to be written. Writing the field directly leaves the flag as it was.
			set { __wholeformsubmit = (int)value; __wholeformsubmitSpecified = true; }
		}
	}
	/// <summary>
	/// calc, localedefs, recalc and library share one shape: language and runat attributes plus the
	/// element's text content in __Value.
	/// </summary>
	[SerializableAttribute()]
	[XmlType(TypeName = "calc")]
	public class calc {
		#region Backing Fields for calc
		[XmlAttribute(AttributeName = "language", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __language;
		[XmlAttribute(AttributeName = "runat", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __runat;
		/// <summary>
		/// XmlText maps the element's inner text to this field, so a calc element reads as two
		/// attributes around a text body.
		/// </summary>
		[XmlText(DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Value;
		#endregion
		// End backing fields for calc
		[XmlIgnoreAttribute()]
		public string language {
			get { return __language; }
			set { __language = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string runat {
			get { return __runat; }
			set { __runat = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string Value {
			get { return __Value; }
			set { __Value = (string)value; }
		}
	}
	/// <summary>
	/// Same shape as calc; these instances live in the workbook's localedefsCollection rather than
	/// in a single field.
	/// </summary>
	[SerializableAttribute()]
	[XmlType(TypeName = "localedefs")]
	public class localedefs {
		#region Backing Fields for localedefs
		[XmlAttribute(AttributeName = "language", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __language;
		[XmlAttribute(AttributeName = "runat", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __runat;
		[XmlText(DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Value;
		#endregion
		// End backing fields for localedefs
		[XmlIgnoreAttribute()]
		public string language {
			get { return __language; }
			set { __language = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string runat {
			get { return __runat; }
			set { __runat = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string Value {
			get { return __Value; }
			set { __Value = (string)value; }
		}
	}
	[SerializableAttribute()]
	[XmlType(TypeName = "recalc")]
	public class recalc {
		#region Backing Fields for recalc
		[XmlAttribute(AttributeName = "language", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __language;
		[XmlAttribute(AttributeName = "runat", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __runat;
		[XmlText(DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Value;
		#endregion
		// End backing fields for recalc
		[XmlIgnoreAttribute()]
		public string language {
			get { return __language; }
			set { __language = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string runat {
			get { return __runat; }
			set { __runat = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string Value {
			get { return __Value; }
			set { __Value = (string)value; }
		}
	}
	/// <summary>
	/// Like localedefs, library entries may repeat under workbook, and they collect in
	/// libraryCollection.
	/// </summary>
	[SerializableAttribute()]
	[XmlType(TypeName = "library")]
	public class library {
		#region Backing Fields for library
		[XmlAttribute(AttributeName = "language", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __language;
		[XmlAttribute(AttributeName = "runat", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __runat;
		[XmlText(DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Value;
		#endregion
		// End backing fields for library
		[XmlIgnoreAttribute()]
		public string language {
			get { return __language; }
			set { __language = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string runat {
			get { return __runat; }
			set { __runat = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string Value {
			get { return __Value; }
			set { __Value = (string)value; }
		}
	}
	/// <summary>
	/// Wraps the worksheet list so the XML has one worksheets element containing repeated worksheet
	/// elements. Every helper member here goes through the lazily created worksheetCollection
	/// property.
	/// </summary>
	[SerializableAttribute()]
	[XmlType(TypeName = "worksheets")]
	public class worksheets {
		#region Backing Fields for worksheets
		/// <summary>
		/// XmlElement on this collection writes each worksheet directly inside the worksheets
		/// element.
		/// </summary>
		[XmlElement(Type = typeof(worksheet), ElementName = "worksheet", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public worksheetCollection __worksheetCollection;
		#endregion
		// End backing fields for worksheets
		#region Utility Methods for worksheets
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			// DispId -4 is the COM identifier for enumeration, which lets COM clients loop over
			// the sheets. The enumerator comes from the list, and changing the list while
			// enumerating makes it throw InvalidOperationException.
			return worksheetCollection.GetEnumerator();
		}
		public worksheet Add(worksheet obj) {
			// Returns the same worksheet that was passed in, after appending it at the end.
			return worksheetCollection.Add(obj);
		}
		[XmlIgnoreAttribute()]
		public worksheet this[int index] {
			// The indexer is read-only here; replacing an element needs the worksheetCollection
			// indexer.
			get { return worksheetCollection[index]; }
		}
		[XmlIgnoreAttribute()]
		public int Count {
			// Reading Count on an empty worksheets object creates the list and returns 0.
			get { return worksheetCollection.Count; }
		}
		public void Clear() {
			// Empties the list but keeps the same list object.
			worksheetCollection.Clear();
		}
		public worksheet Remove(int index) {
			// Looks up the element first so it can be returned, then removes by value.
			// ArrayList.Remove drops the first equal element, so if one worksheet object sits at
			// both index 0 and index 2, Remove(2) takes out index 0 and leaves the copy at 2. An
			// index outside 0 to Count minus 1 throws before anything is removed.
			worksheet val = worksheetCollection[index];
			worksheetCollection.Remove(val);
			return val;
		}
		public void Remove(object obj) {
			// Accepts any object; if nothing in the list equals it, the call does nothing.
			worksheetCollection.Remove(obj);
		}
		#endregion
		// End utility methods for worksheets
		[XmlIgnoreAttribute()]
		public worksheetCollection worksheetCollection {
			// Deserialization fills the field directly; this getter supplies a list only while the
			// field is still null.
			get { if (__worksheetCollection == null) __worksheetCollection = new worksheetCollection(); return __worksheetCollection; }
			set { __worksheetCollection = (worksheetCollection)value; }
		}
	}
	/// <summary>
	/// A worksheet keeps its numeric and style settings as attributes and its col and row lists as
	/// repeated child elements.
	/// </summary>
	[SerializableAttribute()]
	[XmlType(TypeName = "worksheet")]
	public class worksheet {
		#region Backing Fields for worksheet
		/// <summary>
		/// sheet and width are ints and cannot be null, so __sheetSpecified and __widthSpecified
		/// decide whether each attribute is written; both flags are false on a new worksheet.
		/// </summary>
		[XmlAttribute(AttributeName = "sheet", DataType = "int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __sheet;
		[XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __sheetSpecified;
		[XmlAttribute(AttributeName = "width", DataType = "int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __width;
		[XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __widthSpecified;
		[XmlAttribute(AttributeName = "backgroundimage", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __backgroundimage;
		[XmlAttribute(AttributeName = "backgroundmode", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __backgroundmode;
		[XmlAttribute(AttributeName = "backgroundcolor", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __backgroundcolor;
		/// <summary>
		/// String attributes need no Specified flag, because a null string simply leaves its
		/// attribute out.
		/// </summary>
		[XmlAttribute(AttributeName = "sheetname", DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __sheetname;
		[XmlElement(Type = typeof(col), ElementName = "col", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public colCollection __colCollection;
		[XmlElement(Type = typeof(row), ElementName = "row", IsNullable = false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public rowCollection __rowCollection;
		#endregion
		// End backing fields for worksheet
		[XmlIgnoreAttribute()]
		public int sheet {
			get { return __sheet; }
			// Setting sheet marks it as specified, so even sheet = 0 is written. Reading it before
			// any set returns 0 while the flag is still false.
			set { __sheet = (int)value; __sheetSpecified = true; }
		}
		[XmlIgnoreAttribute()]
		public int width {
			get { return __width; }
			set { __width = (int)value; __widthSpecified = true; }
		}
		[XmlIgnoreAttribute()]
		public string backgroundimage {
			get { return __backgroundimage; }
			set { __backgroundimage = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string backgroundmode {
			get { return __backgroundmode; }
			set { __backgroundmode = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string backgroundcolor {
			get { return __backgroundcolor; }
			set { __backgroundcolor = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public string sheetname {
			get { return __sheetname; }
			set { __sheetname = (string)value; }
		}
		[XmlIgnoreAttribute()]
		public colCollection colCollection {
			// Creating the col list on first read lets callers add columns without a null check;
			// an empty list writes no col elements.
			get { if (__colCollection == null) __colCollection = new colCollection(); return __colCollection; }
			set { __colCollection = (colCollection)value; }
		}
		[XmlIgnoreAttribute()]
		public rowCollection rowCollection {
			get { if (__rowCollection == null) __rowCollection = new rowCollection(); return __rowCollection; }
			set { __rowCollection = (rowCollection)value; }
		}
	}
	/// <summary>
	/// col stores three optional ints as attributes, and each one is written only when its
	/// Specified flag is true.
	/// </summary>
	[SerializableAttribute()]
	[XmlType(TypeName = "col")]
	public class col {
		#region Backing Fields for col
		[XmlAttribute(AttributeName = "ss", DataType = "int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __ss;
		[XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ssSpecified;
		[XmlAttribute(AttributeName = "cc", DataType = "int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __cc;
		[XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ccSpecified;
		[XmlAttribute(AttributeName = "width", DataType = "int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __width;
		[XmlIgnoreAttribute()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __widthSpecified;
		#endregion
		// End backing fields for col
		[XmlIgnoreAttribute()]
		public int ss {
			get { return __ss; }
			// Each setter turns on its own flag, so a col with only width set writes just the
			// width attribute.
			set { __ss = (int)value; __ssSpecified = true; }
		}
		[XmlIgnoreAttribute()]
		public int cc {
			get { return __cc; }
			set { __cc = (int)value; __ccSpecified = true; }
		}
		[XmlIgnoreAttribute()]
		public int width {
			get { return __width; }
			set { __width = (int)value; __widthSpecified = true; }
		}
	}
	// End SerializableAttributes
}
