using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Net.Mime;
namespace TaltanorUtil
{
	#region classes
	
	/// <summary>
	/// These typed lists only wrap ArrayList. The base Add(object) and indexer still accept any
	/// object, and the typed indexer below throws InvalidCastException when it reads back an item
	/// of another type.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class libraryCollection: ArrayList
	{
		/// <summary>
		/// Returns the same instance it was given so the caller can go on filling it in. Null is
		/// accepted and stored as an entry.
		/// </summary>
		public library Add(library obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// Appends a new default instance and returns it for the caller to populate.
		/// </summary>
		public library Add()
		{
			return this.Add(new library());
		}
		public void Insert(int index, library obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes only the first entry equal to obj, by the type's Equals. An absent item is
		/// ignored without error.
		/// </summary>
		public void Remove(library obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// The indexer hides the base object indexer. Code that holds the list as an ArrayList gets
		/// the untyped version, which skips the cast.
		/// </summary>
		public new library this[int index]
		{
			get
			{
				return (library)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class cellCollection: ArrayList
	{
		public cell Add(cell obj)
		{
			base.Add(obj);
			return obj;
		}
		public cell Add()
		{
			return this.Add(new cell());
		}
		public void Insert(int index, cell obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(cell obj)
		{
			base.Remove(obj);
		}
		
		
		public new cell this[int index]
		{
			get
			{
				return (cell)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class localedefsCollection: ArrayList
	{
		public localedefs Add(localedefs obj)
		{
			base.Add(obj);
			return obj;
		}
		public localedefs Add()
		{
			return this.Add(new localedefs());
		}
		public void Insert(int index, localedefs obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(localedefs obj)
		{
			base.Remove(obj);
		}
		
		
		public new localedefs this[int index]
		{
			get
			{
				return (localedefs)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class formatCollection: ArrayList
	{
		public format Add(format obj)
		{
			base.Add(obj);
			return obj;
		}
		public format Add()
		{
			return this.Add(new format());
		}
		public void Insert(int index, format obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(format obj)
		{
			base.Remove(obj);
		}
		
		
		public new format this[int index]
		{
			get
			{
				return (format)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class rowCollection: ArrayList
	{
		public row Add(row obj)
		{
			base.Add(obj);
			return obj;
		}
		public row Add()
		{
			return this.Add(new row());
		}
		public void Insert(int index, row obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(row obj)
		{
			base.Remove(obj);
		}
		
		
		public new row this[int index]
		{
			get
			{
				return (row)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class sscgetterCollection: ArrayList
	{
		public sscgetter Add(sscgetter obj)
		{
			base.Add(obj);
			return obj;
		}
		public sscgetter Add()
		{
			return this.Add(new sscgetter());
		}
		public void Insert(int index, sscgetter obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(sscgetter obj)
		{
			base.Remove(obj);
		}
		
		
		public new sscgetter this[int index]
		{
			get
			{
				return (sscgetter)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class workbookCollection: ArrayList
	{
		public workbook Add(workbook obj)
		{
			base.Add(obj);
			return obj;
		}
		public workbook Add()
		{
			return this.Add(new workbook());
		}
		public void Insert(int index, workbook obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(workbook obj)
		{
			base.Remove(obj);
		}
		
		
		public new workbook this[int index]
		{
			get
			{
				return (workbook)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class worksheetCollection: ArrayList
	{
		public worksheet Add(worksheet obj)
		{
			base.Add(obj);
			return obj;
		}
		public worksheet Add()
		{
			return this.Add(new worksheet());
		}
		public void Insert(int index, worksheet obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(worksheet obj)
		{
			base.Remove(obj);
		}
		
		
		public new worksheet this[int index]
		{
			get
			{
				return (worksheet)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class optionhtmlCollection: ArrayList
	{
		public optionhtml Add(optionhtml obj)
		{
			base.Add(obj);
			return obj;
		}
		public optionhtml Add()
		{
			return this.Add(new optionhtml());
		}
		public void Insert(int index, optionhtml obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(optionhtml obj)
		{
			base.Remove(obj);
		}
		
		
		public new optionhtml this[int index]
		{
			get
			{
				return (optionhtml)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class paramCollection: ArrayList
	{
		public param Add(param obj)
		{
			base.Add(obj);
			return obj;
		}
		public param Add()
		{
			return this.Add(new param());
		}
		public void Insert(int index, param obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(param obj)
		{
			base.Remove(obj);
		}
		
		
		public new param this[int index]
		{
			get
			{
				return (param)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class hiddenfieldCollection: ArrayList
	{
		public hiddenfield Add(hiddenfield obj)
		{
			base.Add(obj);
			return obj;
		}
		public hiddenfield Add()
		{
			return this.Add(new hiddenfield());
		}
		public void Insert(int index, hiddenfield obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(hiddenfield obj)
		{
			base.Remove(obj);
		}
		
		
		public new hiddenfield this[int index]
		{
			get
			{
				return (hiddenfield)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}
	
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class colCollection: ArrayList
	{
		public col Add(col obj)
		{
			base.Add(obj);
			return obj;
		}
		public col Add()
		{
			return this.Add(new col());
		}
		public void Insert(int index, col obj)
		{
			base.Insert(index, obj);
		}
		public void Remove(col obj)
		{
			base.Remove(obj);
		}
		
		
		public new col this[int index]
		{
			get
			{
				return (col)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		
		
	}

	#endregion
	#region class def's
	/// <summary>
	/// This class is the root of the document. It must be deserialized from an element named
	/// "workbook", and IsNullable=false means a null root is not written with xsi:nil.
	/// </summary>
	[Serializable]
	[XmlRootAttribute(ElementName="workbook", IsNullable=false)]
	public class workbook
	{
		/// <summary>
		/// The serializer reads and writes the public double-underscore fields. The matching
		/// properties carry XmlIgnore so each value appears in the XML only once. Renaming a field
		/// does not change the XML name, but changing AttributeName or ElementName does.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="backgroundimage", DataType="string")]
		public string __backgroundimage;
		
		[XmlAttributeAttribute(AttributeName="backgroundmode", DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public string __backgroundmode;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="backgroundcolor", DataType="string")]
		public string __backgroundcolor;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="styles", IsNullable=false, DataType="string")]
		public string __styles;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="poweredby", IsNullable=false, DataType="string")]
		public string __poweredby;
		
		/// <summary>
		/// With IsNullable=true, a null field is written as an element marked xsi:nil rather than
		/// being left out. Such elements are seldom produced in practice, because the lazy getters
		/// usually fill the field first.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(calc), ElementName="calc", IsNullable=true)]
		public calc __calc;
		
		/// <summary>
		/// Because the XmlElement attribute sits directly on a collection, each item is written as
		/// a repeated sibling "localedefs" element with no wrapping list element. Items that are
		/// not localedefs instances fail during serialization.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(localedefs), ElementName="localedefs", IsNullable=true)]
		public localedefsCollection __localedefsCollection;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(recalc), ElementName="recalc", IsNullable=true)]
		public recalc __recalc;
		
		/// <summary>
		/// The same flattening applies here: each library becomes its own "library" element
		/// directly under the workbook.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(library), ElementName="library", IsNullable=true)]
		public libraryCollection __libraryCollection;
		
		/// <summary>
		/// With IsNullable=false, a null field is simply omitted from the output.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(worksheets), ElementName="worksheets", IsNullable=false)]
		public worksheets __worksheets;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(captcha), ElementName="captcha", IsNullable=false)]
		public captcha __captcha;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(lookandfeel), ElementName="lookandfeel", IsNullable=false)]
		public lookandfeel __lookandfeel;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(postcode), ElementName="postcode", IsNullable=true)]
		public postcode __postcode;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(texts), ElementName="texts", IsNullable=true)]
		public texts __texts;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(urls), ElementName="urls", IsNullable=true)]
		public urls __urls;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(outputformat), ElementName="outputformat", IsNullable=true)]
		public outputformat __outputformat;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(hiddenfields), ElementName="hiddenfields", IsNullable=false)]
		public hiddenfields __hiddenfields;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(requiredfield), ElementName="requiredfield", IsNullable=true)]
		public requiredfield __requiredfield;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(welcome), ElementName="welcome", IsNullable=true)]
		public welcome __welcome;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(supportfiles), ElementName="supportfiles", IsNullable=true)]
		public supportfiles __supportfiles;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(@params), ElementName="params", IsNullable=true)]
		public @params __params;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(sscgetters), ElementName="sscgetters", IsNullable=true)]
		public sscgetters __sscgetters;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(formats), ElementName="formats", IsNullable=true)]
		public formats __formats;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="action", IsNullable=false, DataType="string")]
		public string __action;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="pagetitle", IsNullable=false, DataType="string")]
		public string __pagetitle;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="calculatedasspan", IsNullable=false, DataType="string")]
		public string __calculatedasspan;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="outputapplication", IsNullable=false, DataType="string")]
		public string __outputapplication;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="edition", IsNullable=false, DataType="string")]
		public string __edition;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="hostOnlyOn", IsNullable=false, DataType="string")]
		public string __hostOnlyOn;
		
		/// <summary>
		/// Although the name suggests a size, max_total_image_sizes is kept as a string, so no
		/// numeric check happens on load. Any parsing falls to the code that reads it.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="max_total_image_sizes", IsNullable=false, DataType="string")]
		public string __max_total_image_sizes;
		
		/// <summary>
		/// DataType "int" means the element text must parse as an integer when loading, or
		/// deserialization fails.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="wholeformsubmit", IsNullable=false, DataType="int")]
		public int __wholeformsubmit;
		
		/// <summary>
		/// This flag pairs with the __wholeformsubmit field by the serializer's "Specified" naming
		/// rule. Renaming either member breaks the pairing, and the element would then always be
		/// written, even when never set.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnore]
		public bool __wholeformsubmitSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(livedata), ElementName="livedata", IsNullable=true)]
		public livedata __livedata;
		
		[XmlIgnoreAttribute]
		public string backgroundimage
		{
			get
			{
				return __backgroundimage;
			}
			set
			{
				__backgroundimage = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string backgroundmode
		{
			get
			{
				return __backgroundmode;
			}
			set
			{
				__backgroundmode = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string backgroundcolor
		{
			get
			{
				return __backgroundcolor;
			}
			set
			{
				__backgroundcolor = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string styles
		{
			get
			{
				return __styles;
			}
			set
			{
				__styles = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string poweredby
		{
			get
			{
				return __poweredby;
			}
			set
			{
				__poweredby = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public calc calc
		{
			// Reading any of these lazy getters stores a new empty object in the field. From then
			// on the object is non-null and gets serialized as an empty element. Merely inspecting
			// a section before saving can therefore add elements that were absent when the file
			// was loaded.
			get
			{
				if(__calc == null)
					this.__calc = new calc();
				return __calc;
			}
			set
			{
				__calc = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public localedefsCollection localedefsCollection
		{
			get
			{
				if(__localedefsCollection == null)
					this.__localedefsCollection = new localedefsCollection();
				return __localedefsCollection;
			}
			set
			{
				__localedefsCollection = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public recalc recalc
		{
			get
			{
				if(__recalc == null)
					this.__recalc = new recalc();
				return __recalc;
			}
			set
			{
				__recalc = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public libraryCollection libraryCollection
		{
			get
			{
				if(__libraryCollection == null)
					this.__libraryCollection = new libraryCollection();
				return __libraryCollection;
			}
			set
			{
				__libraryCollection = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public worksheets worksheets
		{
			get
			{
				if(__worksheets == null)
					this.__worksheets = new worksheets();
				return __worksheets;
			}
			set
			{
				__worksheets = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public captcha captcha
		{
			get
			{
				if(__captcha == null)
					this.__captcha = new captcha();
				return __captcha;
			}
			set
			{
				__captcha = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public lookandfeel lookandfeel
		{
			get
			{
				if(__lookandfeel == null)
					this.__lookandfeel = new lookandfeel();
				return __lookandfeel;
			}
			set
			{
				__lookandfeel = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public postcode postcode
		{
			get
			{
				if(__postcode == null)
					this.__postcode = new postcode();
				return __postcode;
			}
			set
			{
				__postcode = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public texts texts
		{
			get
			{
				if(__texts == null)
					this.__texts = new texts();
				return __texts;
			}
			set
			{
				__texts = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public urls urls
		{
			get
			{
				if(__urls == null)
					this.__urls = new urls();
				return __urls;
			}
			set
			{
				__urls = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public outputformat outputformat
		{
			get
			{
				if(__outputformat == null)
					this.__outputformat = new outputformat();
				return __outputformat;
			}
			set
			{
				__outputformat = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public hiddenfields hiddenfields
		{
			get
			{
				if(__hiddenfields == null)
					this.__hiddenfields = new hiddenfields();
				return __hiddenfields;
			}
			set
			{
				__hiddenfields = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public requiredfield requiredfield
		{
			get
			{
				if(__requiredfield == null)
					this.__requiredfield = new requiredfield();
				return __requiredfield;
			}
			set
			{
				__requiredfield = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public welcome welcome
		{
			get
			{
				if(__welcome == null)
					this.__welcome = new welcome();
				return __welcome;
			}
			set
			{
				__welcome = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public supportfiles supportfiles
		{
			get
			{
				if(__supportfiles == null)
					this.__supportfiles = new supportfiles();
				return __supportfiles;
			}
			set
			{
				__supportfiles = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public @params @params
		{
			get
			{
				if(__params == null)
					this.__params = new @params();
				return __params;
			}
			set
			{
				__params = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public sscgetters sscgetters
		{
			get
			{
				if(__sscgetters == null)
					this.__sscgetters = new sscgetters();
				return __sscgetters;
			}
			set
			{
				__sscgetters = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public formats formats
		{
			get
			{
				if(__formats == null)
					this.__formats = new formats();
				return __formats;
			}
			set
			{
				__formats = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string action
		{
			get
			{
				return __action;
			}
			set
			{
				__action = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string pagetitle
		{
			get
			{
				return __pagetitle;
			}
			set
			{
				__pagetitle = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string calculatedasspan
		{
			get
			{
				return __calculatedasspan;
			}
			set
			{
				__calculatedasspan = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string outputapplication
		{
			get
			{
				return __outputapplication;
			}
			set
			{
				__outputapplication = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string edition
		{
			get
			{
				return __edition;
			}
			set
			{
				__edition = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string hostOnlyOn
		{
			get
			{
				return __hostOnlyOn;
			}
			set
			{
				__hostOnlyOn = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string max_total_image_sizes
		{
			get
			{
				return __max_total_image_sizes;
			}
			set
			{
				__max_total_image_sizes = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public int wholeformsubmit
		{
			get
			{
				return __wholeformsubmit;
			}
			set
			{
				__wholeformsubmit = value;
				// The XmlSerializer writes the wholeformsubmit element only while this flag is
				// true, so assigning through the property is what makes a value, including 0,
				// appear in the XML. Assigning the public field directly leaves the flag
				// unchanged, and a value set that way is silently dropped on save. When the
				// element is present on load, the serializer sets the flag itself.
				this.__wholeformsubmitSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public livedata livedata
		{
			// Unlike the other object sections, livedata is not created on demand. Callers must
			// check it for null; a workbook loaded without a livedata element returns null here.
			get
			{
				return __livedata;
			}
			set
			{
				__livedata = value;
			}
		}
		

		
	}
	
	/// <summary>
	/// XmlType names the schema type. The element name used for it comes from the workbook member
	/// that refers to it.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="livedata")]
	public class livedata
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="url", IsNullable=false, DataType="string")]
		public string __url;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="copyRequestParameter", IsNullable=false, DataType="string")]
		public string __copyRequestParameter;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="when", IsNullable=false, DataType="string")]
		public string __when;
		
		[XmlIgnoreAttribute]
		public string url
		{
			get
			{
				return __url;
			}
			set
			{
				__url = value;
			}
		}
		
		/// <summary>
		/// The copyRequestParameter value is stored and returned as text, exactly as it appears in
		/// the XML.
		/// </summary>
		[XmlIgnoreAttribute]
		public string copyRequestParameter
		{
			get
			{
				return __copyRequestParameter;
			}
			set
			{
				__copyRequestParameter = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string when
		{
			get
			{
				return __when;
			}
			set
			{
				__when = value;
			}
		}
		

		
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="calc")]
	public class calc
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="language", DataType="string")]
		public string __language;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		
		/// <summary>
		/// The element text holds the script or definition body, while language and runat come from
		/// attributes on the same element.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlTextAttribute( DataType="string")]
		public string __Value;
		
		[XmlIgnoreAttribute]
		public string language
		{
			get
			{
				return __language;
			}
			set
			{
				__language = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string runat
		{
			get
			{
				return __runat;
			}
			set
			{
				__runat = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string Value
		{
			get
			{
				return __Value;
			}
			set
			{
				__Value = value;
			}
		}
		

		
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="localedefs")]
	public class localedefs
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="language", DataType="string")]
		public string __language;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlTextAttribute( DataType="string")]
		public string __Value;
		
		[XmlIgnoreAttribute]
		public string language
		{
			get
			{
				return __language;
			}
			set
			{
				__language = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string runat
		{
			get
			{
				return __runat;
			}
			set
			{
				__runat = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string Value
		{
			get
			{
				return __Value;
			}
			set
			{
				__Value = value;
			}
		}
		

		
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="recalc")]
	public class recalc
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="language", DataType="string")]
		public string __language;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlTextAttribute( DataType="string")]
		public string __Value;
		
		[XmlIgnoreAttribute]
		public string language
		{
			get
			{
				return __language;
			}
			set
			{
				__language = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string runat
		{
			get
			{
				return __runat;
			}
			set
			{
				__runat = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string Value
		{
			get
			{
				return __Value;
			}
			set
			{
				__Value = value;
			}
		}
		

		
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="library")]
	public class library
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="language", DataType="string")]
		public string __language;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlTextAttribute( DataType="string")]
		public string __Value;
		
		[XmlIgnoreAttribute]
		public string language
		{
			get
			{
				return __language;
			}
			set
			{
				__language = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string runat
		{
			get
			{
				return __runat;
			}
			set
			{
				__runat = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string Value
		{
			get
			{
				return __Value;
			}
			set
			{
				__Value = value;
			}
		}
		

		
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="worksheets")]
	public class worksheets
	{
		/// <summary>
		/// The XmlElement attribute on this collection makes each worksheet a direct child
		/// "worksheet" element of "worksheets". A null field is omitted, and on load the serializer
		/// fills it from those children.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(worksheet), ElementName="worksheet", IsNullable=false)]
		public worksheetCollection __worksheetCollection;
		

		
		/// <summary>
		/// DispId -4 is the COM dispatch id for an enumerator, which lets COM clients iterate the
		/// worksheets with for-each.
		/// </summary>
		[DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			// This getter creates the list when needed, so enumerating, counting or indexing an
			// empty worksheets object never hits a null.
			return this.worksheetCollection.GetEnumerator();
		}
		
		public worksheet Add(worksheet obj)
		{
			return this.worksheetCollection.Add(obj);
		}
		
		/// <summary>
		/// XmlIgnore keeps the serializer from treating the indexer and Count as data, so only the
		/// field above is stored.
		/// </summary>
		[XmlIgnoreAttribute]
		public worksheet this[int index]
		{
			get
			{
				return this.worksheetCollection[index];
			}
		}
		
		[XmlIgnoreAttribute]
		public int Count
		{
			get
			{
				return this.worksheetCollection.Count;
			}
		}
		public void Clear()
		{
			this.worksheetCollection.Clear();
		}
		/// <summary>
		/// An index outside 0..Count-1 throws ArgumentOutOfRangeException from the indexer before
		/// anything is removed.
		/// </summary>
		public worksheet Remove(int index)
		{
			worksheet obj = this.worksheetCollection[index];
			// Removal goes by equality, not by position. If the same worksheet instance occurs
			// more than once, the earliest occurrence is removed, which may not be the one at
			// index.
			this.worksheetCollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// Removes the first equal element. A missing or mismatched object is ignored.
		/// </summary>
		public void Remove(object obj)
		{
			this.worksheetCollection.Remove(obj);
		}
		[XmlIgnoreAttribute]
		public worksheetCollection worksheetCollection
		{
			get
			{
				if(__worksheetCollection == null)
					this.__worksheetCollection = new worksheetCollection();
				return __worksheetCollection;
			}
			set
			{
				__worksheetCollection = value;
			}
		}
		
	}
	#endregion
}
