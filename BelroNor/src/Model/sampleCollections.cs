/*
 * Typed list wrappers, one per element type of the model, each deriving from ArrayList and adding
 * Add, Insert, Remove and an indexer that take and return that one type. The model classes in the
 * same namespace keep instances of these lists in their backing fields and fill them through these
 * members. Add hands back the element so a caller can set it up after adding it. Only these typed
 * members check the element type at compile time, because the inherited ArrayList members still
 * accept any object.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace BelroNor.Model {
    	/// <summary>
    	/// Serializable allows runtime serialization of the list, and EditorBrowsable Advanced
    	/// hides the class from standard completion lists.
    	/// </summary>
    	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class workbookCollection : System.Collections.ArrayList {
		/// <summary>
		/// Appends obj at the end, so its index becomes the old Count, and returns the same
		/// reference; null is accepted and returned.
		/// </summary>
		public workbook Add(workbook obj) {
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// Creates a default workbook, appends it and returns it so the caller can fill it in
		/// place; each call adds a new, distinct element.
		/// </summary>
		public workbook Add() {
			return Add(new workbook());
		}
		/// <summary>
		/// Valid indices run from 0 to Count inclusive. Inserting at Count is the same as
		/// appending, and any other value makes ArrayList throw ArgumentOutOfRangeException.
		/// </summary>
		public void Insert(int index, workbook obj) {
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes only the first element equal to obj and shifts later elements down by one. If
		/// obj is absent, the list is left unchanged and no error is raised.
		/// </summary>
		public void Remove(workbook obj) {
			base.Remove(obj);
		}
		/// <summary>
		/// The getter casts the stored object, so an element added through the untyped ArrayList
		/// members that is not a workbook throws InvalidCastException here. An index outside 0 to
		/// Count minus 1 throws ArgumentOutOfRangeException.
		/// </summary>
		public workbook this[int index] {
			get { return (workbook)base[index]; }
			set { base[index] = value; }
		}
	}
	/// <summary>
	/// Same pattern as the workbook list; the worksheets class forwards its own Add, indexer, Count
	/// and removal calls to an instance of this list.
	/// </summary>
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class worksheetCollection : System.Collections.ArrayList {
		public worksheet Add(worksheet obj) {
			base.Add(obj);
			return obj;
		}
		public worksheet Add() {
			return Add(new worksheet());
		}
		public void Insert(int index, worksheet obj) {
			base.Insert(index, obj);
		}
		public void Remove(worksheet obj) {
			base.Remove(obj);
		}
		public worksheet this[int index] {
			get { return (worksheet)base[index]; }
			set { base[index] = value; }
		}
	}
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class optionhtmlCollection : System.Collections.ArrayList {
		public optionhtml Add(optionhtml obj) {
			base.Add(obj);
			return obj;
		}
		public optionhtml Add() {
			return Add(new optionhtml());
		}
		public void Insert(int index, optionhtml obj) {
			base.Insert(index, obj);
		}
		public void Remove(optionhtml obj) {
			base.Remove(obj);
		}
		public optionhtml this[int index] {
			get { return (optionhtml)base[index]; }
			set { base[index] = value; }
		}
	}
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class paramCollection : System.Collections.ArrayList {
		public param	 Add(param	 obj) {
			base.Add(obj);
			return obj;
		}
		public param	 Add() {
			return Add(new param());
		}
		public void Insert(int index, param	 obj) {
			base.Insert(index, obj);
		}
		public void Remove(param	 obj) {
			base.Remove(obj);
		}
		public param	 this[int index] {
			get { return (param	)base[index]; }
			set { base[index] = value; }
		}
	}
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class hiddenfieldCollection : System.Collections.ArrayList {
		public hiddenfield Add(hiddenfield obj) {
			base.Add(obj);
			return obj;
		}
		public hiddenfield Add() {
			return Add(new hiddenfield());
		}
		public void Insert(int index, hiddenfield obj) {
			base.Insert(index, obj);
		}
		public void Remove(hiddenfield obj) {
			base.Remove(obj);
		}
		public hiddenfield this[int index] {
			get { return (hiddenfield)base[index]; }
			set { base[index] = value; }
		}
	}
	/// <summary>
	/// Holds the col elements of a worksheet, which creates this list on first read and writes each
	/// item as a repeated col element.
	/// </summary>
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class colCollection : System.Collections.ArrayList {
		public col Add(col obj) {
			base.Add(obj);
			return obj;
		}
		public col Add() {
			return Add(new col());
		}
		public void Insert(int index, col obj) {
			base.Insert(index, obj);
		}
		public void Remove(col obj) {
			base.Remove(obj);
		}
		public col this[int index] {
			get { return (col)base[index]; }
			set { base[index] = value; }
		}
	}
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class cellCollection : System.Collections.ArrayList {
		public cell Add(cell obj) {
			base.Add(obj);
			return obj;
		}
		public cell Add() {
			return Add(new cell());
		}
		public void Insert(int index, cell obj) {
			base.Insert(index, obj);
		}
		public void Remove(cell obj) {
			base.Remove(obj);
		}
		public cell this[int index] {
			get { return (cell)base[index]; }
			set { base[index] = value; }
		}
	}
	/// <summary>
	/// Holds the row elements of a worksheet, created on the first read of worksheet.rowCollection.
	/// </summary>
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class rowCollection : System.Collections.ArrayList {
		public row Add(row obj) {
			base.Add(obj);
			return obj;
		}
		public row Add() {
			return Add(new row());
		}
		public void Insert(int index, row obj) {
			base.Insert(index, obj);
		}
		public void Remove(row obj) {
			base.Remove(obj);
		}
		public row this[int index] {
			get { return (row)base[index]; }
			set { base[index] = value; }
		}
	}
	/// <summary>
	/// The workbook keeps its localedefs and library entries in this list and the next one, written
	/// as repeated sibling elements with no wrapper element.
	/// </summary>
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class localedefsCollection : System.Collections.ArrayList {
		public localedefs Add(localedefs obj) {
			base.Add(obj);
			return obj;
		}
		public localedefs Add() {
			return Add(new localedefs());
		}
		public void Insert(int index, localedefs obj) {
			base.Insert(index, obj);
		}
		public void Remove(localedefs obj) {
			base.Remove(obj);
		}
		public localedefs this[int index] {
			get { return (localedefs)base[index]; }
			set { base[index] = value; }
		}
	}
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class libraryCollection : System.Collections.ArrayList {
		public library Add(library obj) {
			base.Add(obj);
			return obj;
		}
		public library Add() {
			return Add(new library());
		}
		public void Insert(int index, library obj) {
			base.Insert(index, obj);
		}
		public void Remove(library obj) {
			base.Remove(obj);
		}
		public library this[int index] {
			get { return (library)base[index]; }
			set { base[index] = value; }
		}
	}
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class formatCollection : System.Collections.ArrayList {
		public format Add(format obj) {
			base.Add(obj);
			return obj;
		}
		public format Add() {
			return Add(new format());
		}
		public void Insert(int index, format obj) {
			base.Insert(index, obj);
		}
		public void Remove(format obj) {
			base.Remove(obj);
		}
		public format this[int index] {
			get { return (format)base[index]; }
			set { base[index] = value; }
		}
	}
	/// <summary>
	/// Last of the wrappers, for sscgetter elements; it follows the same index and removal rules as
	/// the workbook list.
	/// </summary>
	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class sscgetterCollection : System.Collections.ArrayList {
		public sscgetter Add(sscgetter obj) {
			base.Add(obj);
			return obj;
		}
		public sscgetter Add() {
			return Add(new sscgetter());
		}
		public void Insert(int index, sscgetter obj) {
			base.Insert(index, obj);
		}
		public void Remove(sscgetter obj) {
			base.Remove(obj);
		}
		public sscgetter this[int index] {
			get { return (sscgetter)base[index]; }
			set { base[index] = value; }
		}
	}
}
