/*
 * Maps a workbook XML document to objects and back through XmlSerializer: workbook is the root
 * element, and each nested class mirrors one child element. Public double-underscore fields carry
 * the Xml attributes that fix element and attribute names, and same-named properties marked
 * XmlIgnore give code access to those fields. Most object-typed properties create an empty child
 * on first read, so reading one is enough to make that element appear in later output. Int
 * properties also raise a matching Specified flag, which the serializer checks before writing the
 * value. Repeated children live in ArrayList subclasses with typed members, and wrapper classes
 * such as worksheets, row and hiddenfields forward list-like calls to one lazily created list.
 */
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
	/// Typed list of library items, held by workbook.__libraryCollection. Because that field
	/// carries XmlElement with Type library, each item is written as a sibling &lt;library&gt;
	/// element directly under &lt;workbook&gt;, with no wrapper element. The members below only
	/// narrow parameter and return types. ArrayList.Add(object) can still be called with a
	/// non-library value, and the typed indexer then throws InvalidCastException when it reaches
	/// that item.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class libraryCollection: ArrayList
	{
		/// <summary>
		/// Appends obj at the end and returns the same reference, so a caller can add an item and
		/// keep filling it in one expression. ArrayList accepts both null and duplicates, and
		/// neither is rejected here.
		/// </summary>
		public library Add(library obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// Appends a new library whose language, runat and text are all null and returns it for the
		/// caller to fill. Until they are set, the item serializes as a bare &lt;library/&gt;
		/// element.
		/// </summary>
		public library Add()
		{
			return this.Add(new library());
		}
		/// <summary>
		/// The index may range from 0 to Count. An index equal to Count appends, and any other
		/// value outside that range makes ArrayList throw ArgumentOutOfRangeException.
		/// </summary>
		public void Insert(int index, library obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes the first item equal to obj. library does not override Equals, so only the same
		/// instance matches. If obj is not in the list, nothing changes and no error is raised.
		/// </summary>
		public void Remove(library obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// Hides the untyped indexer with one that casts on every read. Code holding this list as
		/// an ArrayList still sees the base indexer and gets object back. The index must be in
		/// 0..Count-1.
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
	
	/// <summary>
	/// Typed list of the cells of one row, held by row.__cellCollection and written as repeated
	/// &lt;cell&gt; children inside &lt;row&gt;. Every member forwards to ArrayList after narrowing
	/// the type. List order is the order in which the cells appear in the XML.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class cellCollection: ArrayList
	{
		/// <summary>
		/// Returns its argument, which lets row.Add hand the same reference straight back to its
		/// own caller.
		/// </summary>
		public cell Add(cell obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The new cell has every int Specified flag false. None of its int attributes is written
		/// until a property setter raises the flag.
		/// </summary>
		public cell Add()
		{
			return this.Add(new cell());
		}
		/// <summary>
		/// Later cells shift up by one. For example, inserting at 1 into [c0, c1] gives [c0, new,
		/// c1], and the &lt;cell&gt; elements are written in that order.
		/// </summary>
		public void Insert(int index, cell obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Matching uses Equals, which for cell is reference identity. A different cell with
		/// identical attribute values is not removed.
		/// </summary>
		public void Remove(cell obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// A non-cell object added through ArrayList.Add(object) makes this getter throw
		/// InvalidCastException at that position.
		/// </summary>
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
	
	/// <summary>
	/// Typed list held by workbook.__localedefsCollection. Each item becomes its own
	/// &lt;localedefs&gt; element under &lt;workbook&gt;, with language and runat attributes and a
	/// text body.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class localedefsCollection: ArrayList
	{
		/// <summary>
		/// Appends and returns the same instance. Deserialization also adds one item per
		/// &lt;localedefs&gt; element found, in document order.
		/// </summary>
		public localedefs Add(localedefs obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The created item has null language, runat and text until set.
		/// </summary>
		public localedefs Add()
		{
			return this.Add(new localedefs());
		}
		/// <summary>
		/// Indexes 0..Count are valid, and Count appends.
		/// </summary>
		public void Insert(int index, localedefs obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes by reference. An absent item leaves the list as it was.
		/// </summary>
		public void Remove(localedefs obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// Read and write by position with a cast to localedefs. An out-of-range index throws
		/// ArgumentOutOfRangeException.
		/// </summary>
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
	
	/// <summary>
	/// Typed list of format items, held by formats.__formatCollection and written as repeated
	/// &lt;format&gt; children inside &lt;formats&gt;.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class formatCollection: ArrayList
	{
		/// <summary>
		/// Returns obj so that formats.Add can pass it through unchanged.
		/// </summary>
		public format Add(format obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The new format has null name and cmds, and neither child element is written until one is
		/// set.
		/// </summary>
		public format Add()
		{
			return this.Add(new format());
		}
		/// <summary>
		/// Inserting reorders the following items and therefore their &lt;format&gt; elements.
		/// </summary>
		public void Insert(int index, format obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Identity-based removal. Nothing happens if obj is not present.
		/// </summary>
		public void Remove(format obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// The typed getter casts each stored item to format.
		/// </summary>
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
	
	/// <summary>
	/// Typed list of rows, held by worksheet.__rowCollection. Each row becomes a &lt;row&gt; child
	/// of &lt;worksheet&gt;, placed directly in it without any grouping element.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class rowCollection: ArrayList
	{
		/// <summary>
		/// Returns the same row, so its cells can be added right away.
		/// </summary>
		public row Add(row obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The new row has no cells yet and no int attributes flagged as specified.
		/// </summary>
		public row Add()
		{
			return this.Add(new row());
		}
		/// <summary>
		/// Insert positions run from 0 to Count, with Count meaning the end.
		/// </summary>
		public void Insert(int index, row obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes the first reference-equal row, together with all the cells it holds.
		/// </summary>
		public void Remove(row obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// Position-based typed access, limited to 0..Count-1.
		/// </summary>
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
	
	/// <summary>
	/// Typed list held by sscgetters.__sscgetterCollection. Each item is written as one
	/// &lt;sscgetter&gt; child of &lt;sscgetters&gt;.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class sscgetterCollection: ArrayList
	{
		/// <summary>
		/// Appends and returns obj. Null is accepted because ArrayList accepts it.
		/// </summary>
		public sscgetter Add(sscgetter obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The created item has null name and range.
		/// </summary>
		public sscgetter Add()
		{
			return this.Add(new sscgetter());
		}
		/// <summary>
		/// Shifts items at index and beyond up by one.
		/// </summary>
		public void Insert(int index, sscgetter obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Reference equality decides which item goes, and an unknown item is ignored.
		/// </summary>
		public void Remove(sscgetter obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// The getter casts the stored object to sscgetter.
		/// </summary>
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
	
	/// <summary>
	/// Typed list of workbook roots. None of the classes below has a field of this type, so it is
	/// not part of the serialized tree built here.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class workbookCollection: ArrayList
	{
		/// <summary>
		/// Returns the appended root unchanged.
		/// </summary>
		public workbook Add(workbook obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// Appends a new workbook with every field null.
		/// </summary>
		public workbook Add()
		{
			return this.Add(new workbook());
		}
		/// <summary>
		/// Index Count appends, and anything beyond it throws.
		/// </summary>
		public void Insert(int index, workbook obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes one occurrence by reference.
		/// </summary>
		public void Remove(workbook obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// Casts the stored object back to workbook.
		/// </summary>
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
	
	/// <summary>
	/// Typed list behind the worksheets wrapper. Its items appear as repeated &lt;worksheet&gt;
	/// children inside &lt;worksheets&gt;.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class worksheetCollection: ArrayList
	{
		/// <summary>
		/// Returns obj, which the wrapper's Add returns in turn.
		/// </summary>
		public worksheet Add(worksheet obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The new worksheet has no rows, no columns and no specified int attributes.
		/// </summary>
		public worksheet Add()
		{
			return this.Add(new worksheet());
		}
		/// <summary>
		/// Moving a sheet's index changes the order of the &lt;worksheet&gt; elements in the
		/// output.
		/// </summary>
		public void Insert(int index, worksheet obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes the first reference-equal sheet. Nothing happens if it is not found.
		/// </summary>
		public void Remove(worksheet obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// Typed position access, valid for 0..Count-1.
		/// </summary>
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
	
	/// <summary>
	/// Typed list held by selecthtml. Each optionhtml is written as its own &lt;optionhtml&gt;
	/// child of &lt;selecthtml&gt;, and list order is option order.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class optionhtmlCollection: ArrayList
	{
		/// <summary>
		/// Appends and returns the option for further setup.
		/// </summary>
		public optionhtml Add(optionhtml obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The new option has null value, selected and text.
		/// </summary>
		public optionhtml Add()
		{
			return this.Add(new optionhtml());
		}
		/// <summary>
		/// Inserting at 0 puts the option first in the written list.
		/// </summary>
		public void Insert(int index, optionhtml obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removal by reference identity.
		/// </summary>
		public void Remove(optionhtml obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// Casts each read to optionhtml.
		/// </summary>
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
		/// <summary>
		/// Appends and returns obj.
		/// </summary>
		public param Add(param obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The created param has every attribute and element null.
		/// </summary>
		public param Add()
		{
			return this.Add(new param());
		}
		/// <summary>
		/// Positions 0..Count are accepted.
		/// </summary>
		public void Insert(int index, param obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes the same instance if present and otherwise does nothing.
		/// </summary>
		public void Remove(param obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// Read or replace a param by position.
		/// </summary>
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
	
	/// <summary>
	/// Typed list behind hiddenfields. Each item is written as a &lt;hiddenfield&gt; child of
	/// &lt;hiddenfields&gt;.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class hiddenfieldCollection: ArrayList
	{
		/// <summary>
		/// Returns the appended field.
		/// </summary>
		public hiddenfield Add(hiddenfield obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The new field has null id, name and value, so no attributes are written for it.
		/// </summary>
		public hiddenfield Add()
		{
			return this.Add(new hiddenfield());
		}
		/// <summary>
		/// Shifts later fields and their output order.
		/// </summary>
		public void Insert(int index, hiddenfield obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Reference-based removal of the first match.
		/// </summary>
		public void Remove(hiddenfield obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// Casts stored objects back to hiddenfield.
		/// </summary>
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
	
	/// <summary>
	/// Typed list of columns, held by worksheet.__colCollection and written as &lt;col&gt; children
	/// directly inside &lt;worksheet&gt;, next to its &lt;row&gt; children.
	/// </summary>
	[System.Serializable]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class colCollection: ArrayList
	{
		/// <summary>
		/// Returns the same col.
		/// </summary>
		public col Add(col obj)
		{
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// The new col has all three int flags false, so it serializes as a bare &lt;col/&gt;.
		/// </summary>
		public col Add()
		{
			return this.Add(new col());
		}
		/// <summary>
		/// Index Count appends, and anything beyond it throws.
		/// </summary>
		public void Insert(int index, col obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes the first reference-equal col.
		/// </summary>
		public void Remove(col obj)
		{
			base.Remove(obj);
		}
		
		
		/// <summary>
		/// Casts each read to col.
		/// </summary>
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
	/// Document root: XmlRoot makes it serialize as &lt;workbook&gt;. IsNullable=false means a null
	/// root produces no nil element. Settings are string attributes or elements, sections are
	/// nested classes, and repeated sections are flattened lists. Code normally goes through the
	/// properties, which create missing sections on demand.
	/// </summary>
	[Serializable]
	[XmlRootAttribute(ElementName="workbook", IsNullable=false)]
	public class workbook
	{
		/// <summary>
		/// Written as the backgroundimage attribute of &lt;workbook&gt;. Null omits the attribute,
		/// while an empty string writes backgroundimage="".
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="backgroundimage", DataType="string")]
		public string __backgroundimage;
		
		/// <summary>
		/// Another optional string attribute of the root, omitted when null.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="backgroundmode", DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public string __backgroundmode;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="backgroundcolor", DataType="string")]
		public string __backgroundcolor;
		
		/// <summary>
		/// A child element rather than an attribute. IsNullable=false means a null value leaves the
		/// element out entirely. Any markup in the string is escaped as text on output.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="styles", IsNullable=false, DataType="string")]
		public string __styles;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="poweredby", IsNullable=false, DataType="string")]
		public string __poweredby;
		
		/// <summary>
		/// IsNullable=true, so a null calc is written as &lt;calc&gt; with xsi:nil="true" instead
		/// of being omitted. The calc property fills this field on first read.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(calc), ElementName="calc", IsNullable=true)]
		public calc __calc;
		
		/// <summary>
		/// XmlElement on a list field flattens it: each localedefs item becomes a direct
		/// &lt;localedefs&gt; child of &lt;workbook&gt;, and loading appends one item per such
		/// element.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(localedefs), ElementName="localedefs", IsNullable=true)]
		public localedefsCollection __localedefsCollection;
		
		/// <summary>
		/// Nullable element like calc. A null value is written as a nil &lt;recalc&gt;.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(recalc), ElementName="recalc", IsNullable=true)]
		public recalc __recalc;
		
		/// <summary>
		/// Flattened list of &lt;library&gt; elements under the root, filled in document order when
		/// loading.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(library), ElementName="library", IsNullable=true)]
		public libraryCollection __libraryCollection;
		
		/// <summary>
		/// Sheet content is held only here. The worksheets class wraps repeated &lt;worksheet&gt;
		/// children in one &lt;worksheets&gt; element. Because the element is not nullable, it is
		/// absent while this field is null.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(worksheets), ElementName="worksheets", IsNullable=false)]
		public worksheets __worksheets;
		
		/// <summary>
		/// Not nullable. While null, no &lt;captcha&gt; is written, but any read of the captcha
		/// property creates one, and from then on an empty &lt;captcha/&gt; is emitted.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(captcha), ElementName="captcha", IsNullable=false)]
		public captcha __captcha;
		
		/// <summary>
		/// Same rule as captcha: absent while null, created by the first property read.
		/// </summary>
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
		
		/// <summary>
		/// Not nullable. The hiddenfields property creates the wrapper on first use, after which
		/// &lt;hiddenfields&gt; is written even if it holds no fields.
		/// </summary>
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
		
		/// <summary>
		/// The @ prefix lets the keyword params serve as a type and member name, so the C# names
		/// match the XML element name.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(@params), ElementName="params", IsNullable=true)]
		public @params __params;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(sscgetters), ElementName="sscgetters", IsNullable=true)]
		public sscgetters __sscgetters;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(formats), ElementName="formats", IsNullable=true)]
		public formats __formats;
		
		/// <summary>
		/// Like the other string elements here, action is written only when non-null.
		/// </summary>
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
		/// Stored as text. Nothing in this model parses or checks it as a number.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="max_total_image_sizes", IsNullable=false, DataType="string")]
		public string __max_total_image_sizes;
		
		/// <summary>
		/// Int element whose presence is decided by __wholeformsubmitSpecified. With that flag
		/// false, the element is skipped even when this field is nonzero.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="wholeformsubmit", IsNullable=false, DataType="int")]
		public int __wholeformsubmit;
		
		/// <summary>
		/// XmlSerializer pairs a public bool named after a member plus Specified with that member.
		/// It reads this flag before writing __wholeformsubmit and sets it to true when the element
		/// is found on load. XmlIgnore keeps the flag out of the XML.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnore]
		public bool __wholeformsubmitSpecified;
		
		/// <summary>
		/// Nullable element with no lazy getter. Unless a caller assigns a livedata, this stays
		/// null and is written as a nil &lt;livedata&gt;.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(livedata), ElementName="livedata", IsNullable=true)]
		public livedata __livedata;
		
		/// <summary>
		/// Pass-through to the serialized field. XmlIgnore stops the serializer from also writing
		/// the value under the property name.
		/// </summary>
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
		
		/// <summary>
		/// Lazy section access: the first read stores a new calc in __calc, so workbook.calc.Value
		/// = "..." works on a fresh workbook. Reading only to check for content also creates the
		/// section; reading __calc directly avoids that.
		/// </summary>
		[XmlIgnoreAttribute]
		public calc calc
		{
			get
			{
				if(__calc == null)
					this.__calc = new calc();
				return __calc;
			}
			// Assigning null clears the section, and the next read of the property creates a new
			// empty one.
			set
			{
				__calc = value;
			}
		}
		
		/// <summary>
		/// Returns the list, creating an empty one if needed. An empty list writes no
		/// &lt;localedefs&gt; elements at all.
		/// </summary>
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
		
		/// <summary>
		/// Same lazy creation as calc. Reading the property turns a later nil &lt;recalc&gt; into
		/// an empty element.
		/// </summary>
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
		
		/// <summary>
		/// Lazy list access. Adding through libraryCollection.Add() is the usual way to append a
		/// &lt;library&gt;.
		/// </summary>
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
		
		/// <summary>
		/// Creates the &lt;worksheets&gt; wrapper on first read. After that, &lt;worksheets&gt; is
		/// written even when it holds no sheets.
		/// </summary>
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
		
		/// <summary>
		/// The first read creates the captcha, which changes the output from no &lt;captcha&gt; to
		/// &lt;captcha/&gt;.
		/// </summary>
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
		
		/// <summary>
		/// Lazy creation with the same effect on the output as captcha.
		/// </summary>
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
		
		/// <summary>
		/// Lazy creation. Once created, postcode is written as an element rather than as a nil
		/// marker.
		/// </summary>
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
		
		/// <summary>
		/// Lazy creation of the hidden-field wrapper, which all hidden-field access goes through.
		/// </summary>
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
		
		/// <summary>
		/// Returns the params wrapper, creating it on first read.
		/// </summary>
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
		
		/// <summary>
		/// Lazy wrapper around the sscgetter list.
		/// </summary>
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
		
		/// <summary>
		/// Lazy wrapper around the format list.
		/// </summary>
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
		
		/// <summary>
		/// Setting through the property also raises __wholeformsubmitSpecified, so wholeformsubmit
		/// = 0 still writes &lt;wholeformsubmit&gt;0&lt;/wholeformsubmit&gt;. Assigning
		/// __wholeformsubmit directly leaves the flag false and the element out.
		/// </summary>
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
				// Without this flag the serializer would skip the element, because the int field
				// alone cannot tell 0 from not set.
				this.__wholeformsubmitSpecified = true;
			}
		}
		
		/// <summary>
		/// Unlike the other section properties, this getter creates nothing and can return null. On
		/// a new workbook, workbook.livedata.url throws NullReferenceException.
		/// </summary>
		[XmlIgnoreAttribute]
		public livedata livedata
		{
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
	/// Holds three optional string child elements, url, copyRequestParameter and when. Each null
	/// one is left out because IsNullable=false.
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
	
	/// <summary>
	/// Element with language and runat attributes and a text body. &lt;calc language="x"
	/// runat="y"&gt;text&lt;/calc&gt; loads into the three fields and writes back the same way.
	/// </summary>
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
		/// XmlText maps this string to the text between the start and end tags, not to a child
		/// element.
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
		
		/// <summary>
		/// The capital V separates this text-body property from the lowercase value attributes used
		/// by other classes in this model.
		/// </summary>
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
	
	/// <summary>
	/// Same attribute-plus-text layout as calc, but as its own type mapped to &lt;localedefs&gt;.
	/// The workbook keeps these in a list, so several can exist.
	/// </summary>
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
		
		/// <summary>
		/// Text content of one &lt;localedefs&gt; element.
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
	
	/// <summary>
	/// Single recalc section with the calc layout. Only one can exist because the workbook holds a
	/// single field.
	/// </summary>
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
	
	/// <summary>
	/// Listed section with the calc layout. Each item in workbook.libraryCollection becomes one
	/// &lt;library&gt; element.
	/// </summary>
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
		
		/// <summary>
		/// Text content of this &lt;library&gt; element.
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
	
	/// <summary>
	/// Wrapper for &lt;worksheets&gt; that holds nothing but its list. Every member goes through
	/// the worksheetCollection property, so whichever member is called first creates the list.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="worksheets")]
	public class worksheets
	{
		/// <summary>
		/// Flattened inside the wrapper: each worksheet is a direct &lt;worksheet&gt; child of
		/// &lt;worksheets&gt;.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(worksheet), ElementName="worksheet", IsNullable=false)]
		public worksheetCollection __worksheetCollection;
		

		
		/// <summary>
		/// DispId(-4) marks this as the COM enumerator member. In C#, the public GetEnumerator lets
		/// foreach run over the wrapper. Adding or removing sheets during that loop makes the
		/// ArrayList enumerator throw InvalidOperationException.
		/// </summary>
		[DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.worksheetCollection.GetEnumerator();
		}
		
		/// <summary>
		/// Appends and returns obj. For a new blank sheet, use worksheetCollection.Add().
		/// </summary>
		public worksheet Add(worksheet obj)
		{
			return this.worksheetCollection.Add(obj);
		}
		
		/// <summary>
		/// Read-only by position. Replacing a sheet goes through worksheetCollection[index].
		/// </summary>
		[XmlIgnoreAttribute]
		public worksheet this[int index]
		{
			get
			{
				return this.worksheetCollection[index];
			}
		}
		
		/// <summary>
		/// On a fresh wrapper this creates the empty list and returns 0.
		/// </summary>
		[XmlIgnoreAttribute]
		public int Count
		{
			get
			{
				return this.worksheetCollection.Count;
			}
		}
		/// <summary>
		/// Empties the list but keeps the list object, so &lt;worksheets&gt; is still written, now
		/// with no children.
		/// </summary>
		public void Clear()
		{
			this.worksheetCollection.Clear();
		}
		/// <summary>
		/// Reads the item at index and then removes by reference. With the same instance stored
		/// twice, for example [s0, s1, s0], Remove(2) deletes index 0 and leaves [s1, s0]. An
		/// out-of-range index throws before anything is removed.
		/// </summary>
		public worksheet Remove(int index)
		{
			worksheet obj = this.worksheetCollection[index];
			this.worksheetCollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// Accepts any object. A value not in the list, even one of another type, is ignored
		/// without error.
		/// </summary>
		public void Remove(object obj)
		{
			this.worksheetCollection.Remove(obj);
		}
		/// <summary>
		/// All wrapper members rely on this getter. The setter can swap in another list, and
		/// assigning null is undone on the next read by a new empty list.
		/// </summary>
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
		/// <summary>
		/// One &lt;worksheet&gt; element. sheet and width are optional int attributes with
		/// Specified flags, the background and name settings are string attributes, and columns and
		/// rows come as repeated &lt;col&gt; and &lt;row&gt; children.
		/// </summary>
		[Serializable]
	[XmlTypeAttribute(TypeName="worksheet")]
	public class worksheet
	{
		/// <summary>
		/// Written as the sheet attribute only while __sheetSpecified is true.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="sheet", DataType="int")]
		public int __sheet;
		
		/// <summary>
		/// Raised by the sheet setter, and by the serializer when the attribute is present on load.
		/// A new worksheet has it false, so no sheet attribute is emitted.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __sheetSpecified;
		
		/// <summary>
		/// Optional int attribute, gated by __widthSpecified.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="width", DataType="int")]
		public int __width;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __widthSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="backgroundimage", DataType="string")]
		public string __backgroundimage;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="backgroundmode", DataType="string")]
		public string __backgroundmode;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="backgroundcolor", DataType="string")]
		public string __backgroundcolor;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="sheetname", DataType="string")]
		public string __sheetname;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(col), ElementName="col", IsNullable=false)]
		public colCollection __colCollection;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(row), ElementName="row", IsNullable=false)]
		public rowCollection __rowCollection;
		
		/// <summary>
		/// ws.sheet = 0 writes sheet="0", while an unset sheet writes nothing. Both read back as 0
		/// from this getter.
		/// </summary>
		[XmlIgnoreAttribute]
		public int sheet
		{
			get
			{
				return __sheet;
			}
			set
			{
				__sheet = value;
				__sheetSpecified = true;
			}
		}
		
		/// <summary>
		/// Marks width as present, so width = 0 is still written.
		/// </summary>
		[XmlIgnoreAttribute]
		public int width
		{
			get
			{
				return __width;
			}
			set
			{
				__width = value;
				__widthSpecified = true;
			}
		}
		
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
		
		/// <summary>
		/// String attribute that is written whenever it is non-null.
		/// </summary>
		[XmlIgnoreAttribute]
		public string sheetname
		{
			get
			{
				return __sheetname;
			}
			set
			{
				__sheetname = value;
			}
		}
		
		/// <summary>
		/// Creates the column list on first read. An empty list writes no &lt;col&gt; elements.
		/// </summary>
		[XmlIgnoreAttribute]
		public colCollection colCollection
		{
			get
			{
				if(__colCollection == null)
					this.__colCollection = new colCollection();
				return __colCollection;
			}
			set
			{
				__colCollection = value;
			}
		}
		
		/// <summary>
		/// Creates the row list on first read.
		/// </summary>
		[XmlIgnoreAttribute]
		public rowCollection rowCollection
		{
			get
			{
				if(__rowCollection == null)
					this.__rowCollection = new rowCollection();
				return __rowCollection;
			}
			set
			{
				__rowCollection = value;
			}
		}
		
	}
	
	/// <summary>
	/// Three optional int attributes, each paired with a Specified flag that its setter raises. No
	/// range is checked, so negative numbers are written as given.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="col")]
	public class col
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="ss", DataType="int")]
		public int __ss;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __ssSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="cc", DataType="int")]
		public int __cc;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __ccSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="width", DataType="int")]
		public int __width;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __widthSpecified;
		
		/// <summary>
		/// Stores the value and marks it present, so ss is written even when it is 0.
		/// </summary>
		[XmlIgnoreAttribute]
		public int ss
		{
			get
			{
				return __ss;
			}
			set
			{
				__ss = value;
				__ssSpecified = true;
			}
		}
		
		/// <summary>
		/// Same pattern: setting cc to any value, including 0, makes the attribute appear.
		/// </summary>
		[XmlIgnoreAttribute]
		public int cc
		{
			get
			{
				return __cc;
			}
			set
			{
				__cc = value;
				__ccSpecified = true;
			}
		}
		
		/// <summary>
		/// Raises __widthSpecified, so the width attribute is written.
		/// </summary>
		[XmlIgnoreAttribute]
		public int width
		{
			get
			{
				return __width;
			}
			set
			{
				__width = value;
				__widthSpecified = true;
			}
		}
		
	}
	
	/// <summary>
	/// One &lt;row&gt; element that is also a cell container. It carries optional int attributes ss
	/// and rr and a style string, and holds its cells as repeated &lt;cell&gt; children. Its list
	/// members forward to cellCollection.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="row")]
	public class row
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="ss", DataType="int")]
		public int __ss;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __ssSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="rr", DataType="int")]
		public int __rr;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __rrSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="style", DataType="string")]
		public string __style;
		
		/// <summary>
		/// Flattened list: every cell is a direct &lt;cell&gt; child of &lt;row&gt;.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(cell), ElementName="cell", IsNullable=false)]
		public cellCollection __cellCollection;
		
		/// <summary>
		/// Lets foreach walk the cells of this row in list order. Changing the list during the loop
		/// throws.
		/// </summary>
		[DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.cellCollection.GetEnumerator();
		}
		
		/// <summary>
		/// Appends to the lazily created list and returns obj.
		/// </summary>
		public cell Add(cell obj)
		{
			return this.cellCollection.Add(obj);
		}
		
		/// <summary>
		/// Read-only typed access by position.
		/// </summary>
		[XmlIgnoreAttribute]
		public cell this[int index]
		{
			get
			{
				return this.cellCollection[index];
			}
		}
		
		/// <summary>
		/// Reading Count on a new row creates its empty cell list and returns 0.
		/// </summary>
		[XmlIgnoreAttribute]
		public int Count
		{
			get
			{
				return this.cellCollection.Count;
			}
		}
		/// <summary>
		/// Removes every cell but keeps the &lt;row&gt; element and its attributes.
		/// </summary>
		public void Clear()
		{
			this.cellCollection.Clear();
		}
		/// <summary>
		/// Looks the cell up, then removes by reference. If the same cell appears earlier in the
		/// list, that earlier copy is the one removed.
		/// </summary>
		public cell Remove(int index)
		{
			cell obj = this.cellCollection[index];
			this.cellCollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// Any object may be passed, and a value that is not present is silently ignored.
		/// </summary>
		public void Remove(object obj)
		{
			this.cellCollection.Remove(obj);
		}
		/// <summary>
		/// Setting ss raises __ssSpecified, so the attribute is written even when it is 0.
		/// </summary>
		[XmlIgnoreAttribute]
		public int ss
		{
			get
			{
				return __ss;
			}
			set
			{
				__ss = value;
				__ssSpecified = true;
			}
		}
		
		/// <summary>
		/// Same gating for rr: nothing is written until this setter runs or the attribute is
		/// loaded.
		/// </summary>
		[XmlIgnoreAttribute]
		public int rr
		{
			get
			{
				return __rr;
			}
			set
			{
				__rr = value;
				__rrSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public string style
		{
			get
			{
				return __style;
			}
			set
			{
				__style = value;
			}
		}
		
		/// <summary>
		/// Shared entry point for all list members of row. It creates the list when null.
		/// </summary>
		[XmlIgnoreAttribute]
		public cellCollection cellCollection
		{
			get
			{
				if(__cellCollection == null)
					this.__cellCollection = new cellCollection();
				return __cellCollection;
			}
			set
			{
				__cellCollection = value;
			}
		}
		
	}
	
	/// <summary>
	/// One &lt;cell&gt;. It has several optional int attributes with Specified flags, string
	/// attributes for class, tooltip and alignment, an html string element, and up to eight control
	/// elements. Each control property creates its element on first read, so reading an unused one
	/// adds an empty tag to the output.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="cell")]
	public class cell
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="ss", DataType="int")]
		public int __ss;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __ssSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="rr", DataType="int")]
		public int __rr;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __rrSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="cc", DataType="int")]
		public int __cc;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __ccSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="class", DataType="string")]
		public string __class;
		
		/// <summary>
		/// Int attribute, written only once __colspanSpecified is true.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="colspan", DataType="int")]
		public int __colspan;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __colspanSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="rowspan", DataType="int")]
		public int __rowspan;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __rowspanSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="tooltip", DataType="string")]
		public string __tooltip;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="align", DataType="string")]
		public string __align;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="valign", DataType="string")]
		public string __valign;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="verticaltext", DataType="string")]
		public string __verticaltext;
		
		/// <summary>
		/// String child element. Its content is escaped on output, so markup placed here
		/// round-trips as characters, not as child nodes.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="html", IsNullable=false, DataType="string")]
		public string __html;
		
		/// <summary>
		/// Not nullable: a null field means no &lt;inputhtml&gt;. The other control fields follow
		/// the same rule, except __textareahtml.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(inputhtml), ElementName="inputhtml", IsNullable=false)]
		public inputhtml __inputhtml;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(a), ElementName="a", IsNullable=false)]
		public a __a;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(asbutton), ElementName="asbutton", IsNullable=false)]
		public asbutton __asbutton;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(slider), ElementName="slider", IsNullable=false)]
		public slider __slider;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(calendar), ElementName="calendar", IsNullable=false)]
		public calendar __calendar;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(rating), ElementName="rating", IsNullable=false)]
		public rating __rating;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(selecthtml), ElementName="selecthtml", IsNullable=false)]
		public selecthtml __selecthtml;
		
		/// <summary>
		/// Nullable, unlike the other controls, so a null value is written as &lt;textareahtml
		/// xsi:nil="true"/&gt; instead of being skipped.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(textareahtml), ElementName="textareahtml", IsNullable=true)]
		public textareahtml __textareahtml;
		
		[XmlIgnoreAttribute]
		public int ss
		{
			get
			{
				return __ss;
			}
			set
			{
				__ss = value;
				__ssSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public int rr
		{
			get
			{
				return __rr;
			}
			set
			{
				__rr = value;
				__rrSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public int cc
		{
			get
			{
				return __cc;
			}
			set
			{
				__cc = value;
				__ccSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public string @class
		{
			get
			{
				return __class;
			}
			set
			{
				__class = value;
			}
		}
		
		/// <summary>
		/// colspan = 1 still writes colspan="1", because the flag is set whatever the value.
		/// </summary>
		[XmlIgnoreAttribute]
		public int colspan
		{
			get
			{
				return __colspan;
			}
			set
			{
				__colspan = value;
				__colspanSpecified = true;
			}
		}
		
		/// <summary>
		/// Raising __rowspanSpecified means an explicitly set rowspan is always emitted.
		/// </summary>
		[XmlIgnoreAttribute]
		public int rowspan
		{
			get
			{
				return __rowspan;
			}
			set
			{
				__rowspan = value;
				__rowspanSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public string tooltip
		{
			get
			{
				return __tooltip;
			}
			set
			{
				__tooltip = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string align
		{
			get
			{
				return __align;
			}
			set
			{
				__align = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string valign
		{
			get
			{
				return __valign;
			}
			set
			{
				__valign = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string verticaltext
		{
			get
			{
				return __verticaltext;
			}
			set
			{
				__verticaltext = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string html
		{
			get
			{
				return __html;
			}
			set
			{
				__html = value;
			}
		}
		
		/// <summary>
		/// Reading cell.inputhtml.name on a cell without an input creates an empty inputhtml, which
		/// then serializes as &lt;inputhtml/&gt;. Read __inputhtml to test for presence.
		/// </summary>
		[XmlIgnoreAttribute]
		public inputhtml inputhtml
		{
			get
			{
				if(__inputhtml == null)
					this.__inputhtml = new inputhtml();
				return __inputhtml;
			}
			set
			{
				__inputhtml = value;
			}
		}
		
		/// <summary>
		/// Lazy creation of the a element, with the same output effect as the other control
		/// properties.
		/// </summary>
		[XmlIgnoreAttribute]
		public a a
		{
			get
			{
				if(__a == null)
					this.__a = new a();
				return __a;
			}
			set
			{
				__a = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public asbutton asbutton
		{
			get
			{
				if(__asbutton == null)
					this.__asbutton = new asbutton();
				return __asbutton;
			}
			set
			{
				__asbutton = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public slider slider
		{
			get
			{
				if(__slider == null)
					this.__slider = new slider();
				return __slider;
			}
			set
			{
				__slider = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public calendar calendar
		{
			get
			{
				if(__calendar == null)
					this.__calendar = new calendar();
				return __calendar;
			}
			set
			{
				__calendar = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public rating rating
		{
			get
			{
				if(__rating == null)
					this.__rating = new rating();
				return __rating;
			}
			set
			{
				__rating = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public selecthtml selecthtml
		{
			get
			{
				if(__selecthtml == null)
					this.__selecthtml = new selecthtml();
				return __selecthtml;
			}
			set
			{
				__selecthtml = value;
			}
		}
		
		/// <summary>
		/// The first read turns the nil output of a null __textareahtml into a real
		/// &lt;textareahtml&gt; element.
		/// </summary>
		[XmlIgnoreAttribute]
		public textareahtml textareahtml
		{
			get
			{
				if(__textareahtml == null)
					this.__textareahtml = new textareahtml();
				return __textareahtml;
			}
			set
			{
				__textareahtml = value;
			}
		}
		
	}
	
	/// <summary>
	/// Attributes of an input control. Every attribute except tabindex is a plain string written as
	/// given, and null ones are left out.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="inputhtml")]
	public class inputhtml
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="value", DataType="string")]
		public string __value;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="name", DataType="string")]
		public string __name;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="id", DataType="string")]
		public string __id;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="type", DataType="string")]
		public string __type;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="onblur", DataType="string")]
		public string __onblur;
		
		/// <summary>
		/// Int attribute, written only when __tabindexSpecified is true.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="tabindex", DataType="int")]
		public int __tabindex;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __tabindexSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="style", DataType="string")]
		public string __style;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="class", DataType="string")]
		public string __class;
		
		/// <summary>
		/// readonly, checked and required are strings, not bools, so any text set, such as "true"
		/// or "readonly", is written unchanged.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="readonly", DataType="string")]
		public string __readonly;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="onclick", DataType="string")]
		public string __onclick;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="checked", DataType="string")]
		public string __checked;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="required", DataType="string")]
		public string __required;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="hidden", DataType="string")]
		public string __hidden;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="calculatedasspan", DataType="string")]
		public string __calculatedasspan;
		
		/// <summary>
		/// A property named value: inside the setter, value means the implicit parameter, which is
		/// why the field needs its distinct prefix.
		/// </summary>
		[XmlIgnoreAttribute]
		public string value
		{
			get
			{
				return __value;
			}
			set
			{
				__value = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string name
		{
			get
			{
				return __name;
			}
			set
			{
				__name = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string id
		{
			get
			{
				return __id;
			}
			set
			{
				__id = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string type
		{
			get
			{
				return __type;
			}
			set
			{
				__type = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string onblur
		{
			get
			{
				return __onblur;
			}
			set
			{
				__onblur = value;
			}
		}
		
		/// <summary>
		/// tabindex = 0 is written as tabindex="0", because the setter marks it specified.
		/// </summary>
		[XmlIgnoreAttribute]
		public int tabindex
		{
			get
			{
				return __tabindex;
			}
			set
			{
				__tabindex = value;
				__tabindexSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public string style
		{
			get
			{
				return __style;
			}
			set
			{
				__style = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string @class
		{
			get
			{
				return __class;
			}
			set
			{
				__class = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string @readonly
		{
			get
			{
				return __readonly;
			}
			set
			{
				__readonly = value;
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
		public string onclick
		{
			get
			{
				return __onclick;
			}
			set
			{
				__onclick = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string @checked
		{
			get
			{
				return __checked;
			}
			set
			{
				__checked = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string @required
		{
			get
			{
				return __required;
			}
			set
			{
				__required = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string hidden
		{
			get
			{
				return __hidden;
			}
			set
			{
				__hidden = value;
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
		
	}
	
	/// <summary>
	/// Holds id, href and target as string attributes. cell.a creates an instance on first read.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="a")]
	public class a
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="id", DataType="string")]
		public string __id;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="href", DataType="string")]
		public string __href;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="target", DataType="string")]
		public string __target;
		
		[XmlIgnoreAttribute]
		public string id
		{
			get
			{
				return __id;
			}
			set
			{
				__id = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string href
		{
			get
			{
				return __href;
			}
			set
			{
				__href = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string target
		{
			get
			{
				return __target;
			}
			set
			{
				__target = value;
			}
		}
		
	}
	
	/// <summary>
	/// Two string attributes, placement and renderas. Any text is stored without checks.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="asbutton")]
	public class asbutton
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="placement", DataType="string")]
		public string __placement;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="renderas", DataType="string")]
		public string __renderas;
		
		[XmlIgnoreAttribute]
		public string placement
		{
			get
			{
				return __placement;
			}
			set
			{
				__placement = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string renderas
		{
			get
			{
				return __renderas;
			}
			set
			{
				__renderas = value;
			}
		}
		
	}
	
	/// <summary>
	/// A direction string plus three optional ints. No relation between min, max and tickmarks is
	/// checked here, and each is written exactly as set.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="slider")]
	public class slider
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="direction", DataType="string")]
		public string __direction;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="min", DataType="int")]
		public int __min;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __minSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="max", DataType="int")]
		public int __max;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __maxSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="tickmarks", DataType="int")]
		public int __tickmarks;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __tickmarksSpecified;
		
		[XmlIgnoreAttribute]
		public string direction
		{
			get
			{
				return __direction;
			}
			set
			{
				__direction = value;
			}
		}
		
		/// <summary>
		/// min = 0 writes min="0". An unset min writes nothing but still reads as 0.
		/// </summary>
		[XmlIgnoreAttribute]
		public int min
		{
			get
			{
				return __min;
			}
			set
			{
				__min = value;
				__minSpecified = true;
			}
		}
		
		/// <summary>
		/// Setting max marks it present, whatever its relation to min.
		/// </summary>
		[XmlIgnoreAttribute]
		public int max
		{
			get
			{
				return __max;
			}
			set
			{
				__max = value;
				__maxSpecified = true;
			}
		}
		
		/// <summary>
		/// Raises __tickmarksSpecified, so the attribute is written even when it is 0.
		/// </summary>
		[XmlIgnoreAttribute]
		public int tickmarks
		{
			get
			{
				return __tickmarks;
			}
			set
			{
				__tickmarks = value;
				__tickmarksSpecified = true;
			}
		}
		
	}
	
	/// <summary>
	/// mindate and maxdate are strings. No date parsing or ordering check happens here, so any text
	/// round-trips.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="calendar")]
	public class calendar
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="layout", DataType="string")]
		public string __layout;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="mindate", DataType="string")]
		public string __mindate;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="maxdate", DataType="string")]
		public string __maxdate;
		
		[XmlIgnoreAttribute]
		public string layout
		{
			get
			{
				return __layout;
			}
			set
			{
				__layout = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string mindate
		{
			get
			{
				return __mindate;
			}
			set
			{
				__mindate = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string maxdate
		{
			get
			{
				return __maxdate;
			}
			set
			{
				__maxdate = value;
			}
		}
		
	}
	
	/// <summary>
	/// A single optional int attribute, stars, gated by its Specified flag.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="rating")]
	public class rating
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="stars", DataType="int")]
		public int __stars;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __starsSpecified;
		
		/// <summary>
		/// stars = 0 still writes stars="0".
		/// </summary>
		[XmlIgnoreAttribute]
		public int stars
		{
			get
			{
				return __stars;
			}
			set
			{
				__stars = value;
				__starsSpecified = true;
			}
		}
		
	}
	
	/// <summary>
	/// Select control. It has string attributes (size is text, not an int), an optional int
	/// tabindex, repeated &lt;optionhtml&gt; children and one optional &lt;radiobuttons&gt; child.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="selecthtml")]
	public class selecthtml
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="name", DataType="string")]
		public string __name;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="id", DataType="string")]
		public string __id;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="size", DataType="string")]
		public string __size;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="onchange", DataType="string")]
		public string __onchange;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="tabindex", DataType="int")]
		public int __tabindex;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __tabindexSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="class", DataType="string")]
		public string __class;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="style", DataType="string")]
		public string __style;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="required", DataType="string")]
		public string __required;
		
		/// <summary>
		/// Flattened list: each option is its own &lt;optionhtml&gt; child of &lt;selecthtml&gt;.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(optionhtml), ElementName="optionhtml", IsNullable=true)]
		public optionhtmlCollection __optionhtmlCollection;
		
		/// <summary>
		/// Not nullable: absent until the radiobuttons property is read or assigned.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(radiobuttons), ElementName="radiobuttons", IsNullable=false)]
		public radiobuttons __radiobuttons;
		
		[XmlIgnoreAttribute]
		public string name
		{
			get
			{
				return __name;
			}
			set
			{
				__name = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string id
		{
			get
			{
				return __id;
			}
			set
			{
				__id = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string size
		{
			get
			{
				return __size;
			}
			set
			{
				__size = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string onchange
		{
			get
			{
				return __onchange;
			}
			set
			{
				__onchange = value;
			}
		}
		
		/// <summary>
		/// Raises __tabindexSpecified so the attribute is written.
		/// </summary>
		[XmlIgnoreAttribute]
		public int tabindex
		{
			get
			{
				return __tabindex;
			}
			set
			{
				__tabindex = value;
				__tabindexSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public string @class
		{
			get
			{
				return __class;
			}
			set
			{
				__class = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string style
		{
			get
			{
				return __style;
			}
			set
			{
				__style = value;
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
		public string @required
		{
			get
			{
				return __required;
			}
			set
			{
				__required = value;
			}
		}
		
		/// <summary>
		/// Creates the option list on first read. Adding options through it fills the control in
		/// list order.
		/// </summary>
		[XmlIgnoreAttribute]
		public optionhtmlCollection optionhtmlCollection
		{
			get
			{
				if(__optionhtmlCollection == null)
					this.__optionhtmlCollection = new optionhtmlCollection();
				return __optionhtmlCollection;
			}
			set
			{
				__optionhtmlCollection = value;
			}
		}
		
		/// <summary>
		/// The first read creates a radiobuttons, which adds a &lt;radiobuttons&gt; element to the
		/// output.
		/// </summary>
		[XmlIgnoreAttribute]
		public radiobuttons radiobuttons
		{
			get
			{
				if(__radiobuttons == null)
					this.__radiobuttons = new radiobuttons();
				return __radiobuttons;
			}
			set
			{
				__radiobuttons = value;
			}
		}
		
	}
	
	/// <summary>
	/// Has both a value attribute (__value) and a text body (__Value), whose names differ only in
	/// case. &lt;optionhtml value="1" selected="true"&gt;One&lt;/optionhtml&gt; loads value "1",
	/// selected "true" and Value "One".
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="optionhtml")]
	public class optionhtml
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="value", DataType="string")]
		public string __value;
		
		/// <summary>
		/// selected is text, so any string set is written as the attribute value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="selected", DataType="string")]
		public string __selected;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlTextAttribute(DataType="string")]
		public string __Value;
		
		[XmlIgnoreAttribute]
		public string value
		{
			get
			{
				return __value;
			}
			set
			{
				__value = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string selected
		{
			get
			{
				return __selected;
			}
			set
			{
				__selected = value;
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
	
	/// <summary>
	/// A direction string with optional int rows and columns, each gated by a Specified flag.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="radiobuttons")]
	public class radiobuttons
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="direction", DataType="string")]
		public string __direction;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="rows", DataType="int")]
		public int __rows;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __rowsSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="columns", DataType="int")]
		public int __columns;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __columnsSpecified;
		
		[XmlIgnoreAttribute]
		public string direction
		{
			get
			{
				return __direction;
			}
			set
			{
				__direction = value;
			}
		}
		
		/// <summary>
		/// rows = 0 is written because the setter raises the flag.
		/// </summary>
		[XmlIgnoreAttribute]
		public int rows
		{
			get
			{
				return __rows;
			}
			set
			{
				__rows = value;
				__rowsSpecified = true;
			}
		}
		
		/// <summary>
		/// Marks columns as present whatever its value.
		/// </summary>
		[XmlIgnoreAttribute]
		public int columns
		{
			get
			{
				return __columns;
			}
			set
			{
				__columns = value;
				__columnsSpecified = true;
			}
		}
		
	}
	
	/// <summary>
	/// Like inputhtml, but with rows, wrap and a text body: __Value holds the text between the
	/// tags.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="textareahtml")]
	public class textareahtml
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="rows", DataType="int")]
		public int __rows;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __rowsSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="wrap", DataType="string")]
		public string __wrap;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="name", DataType="string")]
		public string __name;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="id", DataType="string")]
		public string __id;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="type", DataType="string")]
		public string __type;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="onblur", DataType="string")]
		public string __onblur;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="tabindex", DataType="int")]
		public int __tabindex;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlIgnoreAttribute]
		public bool __tabindexSpecified;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="style", DataType="string")]
		public string __style;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="class", DataType="string")]
		public string __class;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="readonly", DataType="string")]
		public string __readonly;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="required", DataType="string")]
		public string __required;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlTextAttribute(DataType="string")]
		public string __Value;
		
		/// <summary>
		/// Setting rows raises __rowsSpecified, so the attribute appears in the output.
		/// </summary>
		[XmlIgnoreAttribute]
		public int rows
		{
			get
			{
				return __rows;
			}
			set
			{
				__rows = value;
				__rowsSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public string wrap
		{
			get
			{
				return __wrap;
			}
			set
			{
				__wrap = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string name
		{
			get
			{
				return __name;
			}
			set
			{
				__name = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string id
		{
			get
			{
				return __id;
			}
			set
			{
				__id = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string type
		{
			get
			{
				return __type;
			}
			set
			{
				__type = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string onblur
		{
			get
			{
				return __onblur;
			}
			set
			{
				__onblur = value;
			}
		}
		
		/// <summary>
		/// An explicitly set tabindex is written, even 0.
		/// </summary>
		[XmlIgnoreAttribute]
		public int tabindex
		{
			get
			{
				return __tabindex;
			}
			set
			{
				__tabindex = value;
				__tabindexSpecified = true;
			}
		}
		
		[XmlIgnoreAttribute]
		public string style
		{
			get
			{
				return __style;
			}
			set
			{
				__style = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string @class
		{
			get
			{
				return __class;
			}
			set
			{
				__class = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string @readonly
		{
			get
			{
				return __readonly;
			}
			set
			{
				__readonly = value;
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
		public string @required
		{
			get
			{
				return __required;
			}
			set
			{
				__required = value;
			}
		}
		
		/// <summary>
		/// The text body of the element, distinct from any attribute.
		/// </summary>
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
	
	/// <summary>
	/// A captchatype attribute plus five string child elements. The workbook property creates this
	/// section on first read.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="captcha")]
	public class captcha
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="captchatype", DataType="string")]
		public string __captchatype;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="message", IsNullable=false, DataType="string")]
		public string __message;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="headingtext", IsNullable=false, DataType="string")]
		public string __headingtext;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="okbuttontext", IsNullable=false, DataType="string")]
		public string __okbuttontext;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="cancelbuttontext", IsNullable=false, DataType="string")]
		public string __cancelbuttontext;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="errormessage", IsNullable=false, DataType="string")]
		public string __errormessage;
		
		/// <summary>
		/// Stored and written as text, with no check against a set of allowed values.
		/// </summary>
		[XmlIgnoreAttribute]
		public string captchatype
		{
			get
			{
				return __captchatype;
			}
			set
			{
				__captchatype = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string message
		{
			get
			{
				return __message;
			}
			set
			{
				__message = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string headingtext
		{
			get
			{
				return __headingtext;
			}
			set
			{
				__headingtext = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string okbuttontext
		{
			get
			{
				return __okbuttontext;
			}
			set
			{
				__okbuttontext = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string cancelbuttontext
		{
			get
			{
				return __cancelbuttontext;
			}
			set
			{
				__cancelbuttontext = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string errormessage
		{
			get
			{
				return __errormessage;
			}
			set
			{
				__errormessage = value;
			}
		}
		
	}
	
	/// <summary>
	/// Two optional string child elements, each omitted when null.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="lookandfeel")]
	public class lookandfeel
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="sheetstyle", IsNullable=false, DataType="string")]
		public string __sheetstyle;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="buttonstyle", IsNullable=false, DataType="string")]
		public string __buttonstyle;
		
		[XmlIgnoreAttribute]
		public string sheetstyle
		{
			get
			{
				return __sheetstyle;
			}
			set
			{
				__sheetstyle = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string buttonstyle
		{
			get
			{
				return __buttonstyle;
			}
			set
			{
				__buttonstyle = value;
			}
		}
		
	}
	
	/// <summary>
	/// Same attribute-plus-text layout as calc, mapped to &lt;postcode&gt;.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="postcode")]
	public class postcode
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="language", DataType="string")]
		public string __language;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="runat", DataType="string")]
		public string __runat;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlTextAttribute(DataType="string")]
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
	
	/// <summary>
	/// Nine optional string child elements. Each null one is skipped on output.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="texts")]
	public class texts
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="update", IsNullable=false, DataType="string")]
		public string __update;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="reset", IsNullable=false, DataType="string")]
		public string __reset;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="print", IsNullable=false, DataType="string")]
		public string __print;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="printall", IsNullable=false, DataType="string")]
		public string __printall;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="next", IsNullable=false, DataType="string")]
		public string __next;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="previous", IsNullable=false, DataType="string")]
		public string __previous;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="cancel", IsNullable=false, DataType="string")]
		public string __cancel;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="finish", IsNullable=false, DataType="string")]
		public string __finish;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="submit", IsNullable=false, DataType="string")]
		public string __submit;
		
		[XmlIgnoreAttribute]
		public string update
		{
			get
			{
				return __update;
			}
			set
			{
				__update = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string reset
		{
			get
			{
				return __reset;
			}
			set
			{
				__reset = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string print
		{
			get
			{
				return __print;
			}
			set
			{
				__print = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string printall
		{
			get
			{
				return __printall;
			}
			set
			{
				__printall = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string next
		{
			get
			{
				return __next;
			}
			set
			{
				__next = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string previous
		{
			get
			{
				return __previous;
			}
			set
			{
				__previous = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string cancel
		{
			get
			{
				return __cancel;
			}
			set
			{
				__cancel = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string finish
		{
			get
			{
				return __finish;
			}
			set
			{
				__finish = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string submit
		{
			get
			{
				return __submit;
			}
			set
			{
				__submit = value;
			}
		}
		
	}
	
	/// <summary>
	/// cancel here is a separate field from texts.cancel. They map to elements under different
	/// parents.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="urls")]
	public class urls
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="success", IsNullable=false, DataType="string")]
		public string __success;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="failure", IsNullable=false, DataType="string")]
		public string __failure;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="cancel", IsNullable=false, DataType="string")]
		public string __cancel;
		
		[XmlIgnoreAttribute]
		public string success
		{
			get
			{
				return __success;
			}
			set
			{
				__success = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string failure
		{
			get
			{
				return __failure;
			}
			set
			{
				__failure = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string cancel
		{
			get
			{
				return __cancel;
			}
			set
			{
				__cancel = value;
			}
		}
		
	}
	
	/// <summary>
	/// zip and deletefolder are stored as text, not bools, so any value set is written as-is.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="outputformat")]
	public class outputformat
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="zip", IsNullable=false, DataType="string")]
		public string __zip;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="deletefolder", IsNullable=false, DataType="string")]
		public string __deletefolder;
		
		[XmlIgnoreAttribute]
		public string zip
		{
			get
			{
				return __zip;
			}
			set
			{
				__zip = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string deletefolder
		{
			get
			{
				return __deletefolder;
			}
			set
			{
				__deletefolder = value;
			}
		}
		
	}
	
	/// <summary>
	/// Wrapper for &lt;hiddenfields&gt;. All its list members go through the hiddenfieldCollection
	/// property, which creates the list when it is first needed.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="hiddenfields")]
	public class hiddenfields
	{
		/// <summary>
		/// Flattened inside the wrapper: each item is a direct &lt;hiddenfield&gt; child.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(hiddenfield), ElementName="hiddenfield", IsNullable=false)]
		public hiddenfieldCollection __hiddenfieldCollection;
		
		/// <summary>
		/// Enumerates the hidden fields in list order. The list must not change during the loop.
		/// </summary>
		[DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.hiddenfieldCollection.GetEnumerator();
		}
		
		public hiddenfield Add(hiddenfield obj)
		{
			return this.hiddenfieldCollection.Add(obj);
		}
		
		[XmlIgnoreAttribute]
		public hiddenfield this[int index]
		{
			get
			{
				return this.hiddenfieldCollection[index];
			}
		}
		
		[XmlIgnoreAttribute]
		public int Count
		{
			get
			{
				return this.hiddenfieldCollection.Count;
			}
		}
		public void Clear()
		{
			this.hiddenfieldCollection.Clear();
		}
		/// <summary>
		/// Finds the item at index and removes it by reference. An index outside 0..Count-1 throws
		/// first.
		/// </summary>
		public hiddenfield Remove(int index)
		{
			hiddenfield obj = this.hiddenfieldCollection[index];
			this.hiddenfieldCollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// Ignores objects that are not in the list.
		/// </summary>
		public void Remove(object obj)
		{
			this.hiddenfieldCollection.Remove(obj);
		}
		/// <summary>
		/// Lazy list creation. Setting null is healed on the next read.
		/// </summary>
		[XmlIgnoreAttribute]
		public hiddenfieldCollection hiddenfieldCollection
		{
			get
			{
				if(__hiddenfieldCollection == null)
					this.__hiddenfieldCollection = new hiddenfieldCollection();
				return __hiddenfieldCollection;
			}
			set
			{
				__hiddenfieldCollection = value;
			}
		}
		
	}
	
	/// <summary>
	/// Three string attributes, id, name and value, each omitted when null.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="hiddenfield")]
	public class hiddenfield
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="id", DataType="string")]
		public string __id;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="name", DataType="string")]
		public string __name;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="value", DataType="string")]
		public string __value;
		
		[XmlIgnoreAttribute]
		public string id
		{
			get
			{
				return __id;
			}
			set
			{
				__id = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string name
		{
			get
			{
				return __name;
			}
			set
			{
				__name = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string value
		{
			get
			{
				return __value;
			}
			set
			{
				__value = value;
			}
		}
		
	}
	
	/// <summary>
	/// Two optional string child elements, alertmessage and okbuttontext.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="requiredfield")]
	public class requiredfield
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="alertmessage", IsNullable=false, DataType="string")]
		public string __alertmessage;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="okbuttontext", IsNullable=false, DataType="string")]
		public string __okbuttontext;
		
		[XmlIgnoreAttribute]
		public string alertmessage
		{
			get
			{
				return __alertmessage;
			}
			set
			{
				__alertmessage = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string okbuttontext
		{
			get
			{
				return __okbuttontext;
			}
			set
			{
				__okbuttontext = value;
			}
		}
		
	}
	
	/// <summary>
	/// Four string attributes plus a text body in __Value.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="welcome")]
	public class welcome
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="title", DataType="string")]
		public string __title;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="heading", DataType="string")]
		public string __heading;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="donotshow", DataType="string")]
		public string __donotshow;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="ok", DataType="string")]
		public string __ok;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlTextAttribute(DataType="string")]
		public string __Value;
		
		[XmlIgnoreAttribute]
		public string title
		{
			get
			{
				return __title;
			}
			set
			{
				__title = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string heading
		{
			get
			{
				return __heading;
			}
			set
			{
				__heading = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string donotshow
		{
			get
			{
				return __donotshow;
			}
			set
			{
				__donotshow = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string ok
		{
			get
			{
				return __ok;
			}
			set
			{
				__ok = value;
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
	
	/// <summary>
	/// A single optional string child element. No parsing is done.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="supportfiles")]
	public class supportfiles
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="yahoo", IsNullable=false, DataType="string")]
		public string __yahoo;
		
		[XmlIgnoreAttribute]
		public string yahoo
		{
			get
			{
				return __yahoo;
			}
			set
			{
				__yahoo = value;
			}
		}
		
	}
	
	/// <summary>
	/// Wrapper for &lt;params&gt;. The @ prefix lets the keyword serve as the type name. List
	/// members forward to paramCollection.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="params")]
	public class @params
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(param), ElementName="param", IsNullable=true)]
		public paramCollection __paramCollection;
		
		/// <summary>
		/// Enumerates the param items in list order.
		/// </summary>
		[DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.paramCollection.GetEnumerator();
		}
		
		public param Add(param obj)
		{
			return this.paramCollection.Add(obj);
		}
		
		[XmlIgnoreAttribute]
		public param this[int index]
		{
			get
			{
				return this.paramCollection[index];
			}
		}
		
		[XmlIgnoreAttribute]
		public int Count
		{
			get
			{
				return this.paramCollection.Count;
			}
		}
		public void Clear()
		{
			this.paramCollection.Clear();
		}
		/// <summary>
		/// Removes by reference after the index lookup. With duplicates, the first occurrence goes.
		/// </summary>
		public param Remove(int index)
		{
			param obj = this.paramCollection[index];
			this.paramCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			this.paramCollection.Remove(obj);
		}
		/// <summary>
		/// Creates the param list on first read.
		/// </summary>
		[XmlIgnoreAttribute]
		public paramCollection paramCollection
		{
			get
			{
				if(__paramCollection == null)
					this.__paramCollection = new paramCollection();
				return __paramCollection;
			}
			set
			{
				__paramCollection = value;
			}
		}
		
	}
	
	/// <summary>
	/// ss, row and column are string attributes here, unlike the int ss on row and cell, so they
	/// round-trip as text. name, type, direction and format are child elements.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="param")]
	public class param
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="ss", DataType="string")]
		public string __ss;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="row", DataType="string")]
		public string __row;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlAttributeAttribute(AttributeName="column", DataType="string")]
		public string __column;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="name", IsNullable=false, DataType="string")]
		public string __name;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="type", IsNullable=false, DataType="string")]
		public string __type;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="direction", IsNullable=false, DataType="string")]
		public string __direction;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="format", IsNullable=false, DataType="string")]
		public string __format;
		
		[XmlIgnoreAttribute]
		public string ss
		{
			get
			{
				return __ss;
			}
			set
			{
				__ss = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string row
		{
			get
			{
				return __row;
			}
			set
			{
				__row = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string column
		{
			get
			{
				return __column;
			}
			set
			{
				__column = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string name
		{
			get
			{
				return __name;
			}
			set
			{
				__name = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string type
		{
			get
			{
				return __type;
			}
			set
			{
				__type = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string direction
		{
			get
			{
				return __direction;
			}
			set
			{
				__direction = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string format
		{
			get
			{
				return __format;
			}
			set
			{
				__format = value;
			}
		}
		
	}
	
	/// <summary>
	/// Wrapper for &lt;sscgetters&gt;, forwarding list members to sscgetterCollection.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="sscgetters")]
	public class sscgetters
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(sscgetter), ElementName="sscgetter", IsNullable=true)]
		public sscgetterCollection __sscgetterCollection;
		
		[DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.sscgetterCollection.GetEnumerator();
		}
		
		public sscgetter Add(sscgetter obj)
		{
			return this.sscgetterCollection.Add(obj);
		}
		
		[XmlIgnoreAttribute]
		public sscgetter this[int index]
		{
			get
			{
				return this.sscgetterCollection[index];
			}
		}
		
		[XmlIgnoreAttribute]
		public int Count
		{
			get
			{
				return this.sscgetterCollection.Count;
			}
		}
		public void Clear()
		{
			this.sscgetterCollection.Clear();
		}
		/// <summary>
		/// Index lookup followed by removal by reference. An out-of-range index throws.
		/// </summary>
		public sscgetter Remove(int index)
		{
			sscgetter obj = this.sscgetterCollection[index];
			this.sscgetterCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			this.sscgetterCollection.Remove(obj);
		}
		[XmlIgnoreAttribute]
		public sscgetterCollection sscgetterCollection
		{
			get
			{
				if(__sscgetterCollection == null)
					this.__sscgetterCollection = new sscgetterCollection();
				return __sscgetterCollection;
			}
			set
			{
				__sscgetterCollection = value;
			}
		}
		
	}
	
	/// <summary>
	/// Two text child elements, name and range, neither parsed here.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="sscgetter")]
	public class sscgetter
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="name", IsNullable=false, DataType="string")]
		public string __name;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="range", IsNullable=false, DataType="string")]
		public string __range;
		
		[XmlIgnoreAttribute]
		public string name
		{
			get
			{
				return __name;
			}
			set
			{
				__name = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string range
		{
			get
			{
				return __range;
			}
			set
			{
				__range = value;
			}
		}
		
	}
	
	/// <summary>
	/// Wrapper for &lt;formats&gt;, forwarding list members to formatCollection.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="formats")]
	public class formats
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(Type=typeof(format), ElementName="format", IsNullable=true)]
		public formatCollection __formatCollection;
		
		[DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.formatCollection.GetEnumerator();
		}
		
		public format Add(format obj)
		{
			return this.formatCollection.Add(obj);
		}
		
		[XmlIgnoreAttribute]
		public format this[int index]
		{
			get
			{
				return this.formatCollection[index];
			}
		}
		
		[XmlIgnoreAttribute]
		public int Count
		{
			get
			{
				return this.formatCollection.Count;
			}
		}
		public void Clear()
		{
			this.formatCollection.Clear();
		}
		/// <summary>
		/// Removes the item found at index, or its first earlier duplicate by reference.
		/// </summary>
		public format Remove(int index)
		{
			format obj = this.formatCollection[index];
			this.formatCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			this.formatCollection.Remove(obj);
		}
		[XmlIgnoreAttribute]
		public formatCollection formatCollection
		{
			get
			{
				if(__formatCollection == null)
					this.__formatCollection = new formatCollection();
				return __formatCollection;
			}
			set
			{
				__formatCollection = value;
			}
		}
		
	}
	
	/// <summary>
	/// name and cmds are text child elements, each omitted when null.
	/// </summary>
	[Serializable]
	[XmlTypeAttribute(TypeName="format")]
	public class format
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="name", IsNullable=false, DataType="string")]
		public string __name;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[XmlElementAttribute(ElementName="cmds", IsNullable=false, DataType="string")]
		public string __cmds;
		
		[XmlIgnoreAttribute]
		public string name
		{
			get
			{
				return __name;
			}
			set
			{
				__name = value;
			}
		}
		
		[XmlIgnoreAttribute]
		public string cmds
		{
			get
			{
				return __cmds;
			}
			set
			{
				__cmds = value;
			}
		}
		
	}
	#endregion
}
