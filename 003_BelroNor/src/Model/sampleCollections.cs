using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace BelroNor.Model {
    	/// <summary>
    	/// Typed wrapper over ArrayList so callers get workbook items without casting; the base
    	/// methods stay public, so objects of any type can still be added through them.
    	/// </summary>
    	[SerializableAttribute()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class workbookCollection : System.Collections.ArrayList {
		/// <summary>
		/// Returns the same instance it stored, so a caller can add and then fill in the object in
		/// one expression.
		/// </summary>
		public workbook Add(workbook obj) {
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// Creates an empty workbook, appends it and returns it for the caller to populate.
		/// </summary>
		public workbook Add() {
			return Add(new workbook());
		}
		public void Insert(int index, workbook obj) {
			base.Insert(index, obj);
		}
		public void Remove(workbook obj) {
			base.Remove(obj);
		}
		/// <summary>
		/// The getter casts, so an item of another type added through the untyped base methods
		/// throws InvalidCastException here.
		/// </summary>
		public workbook this[int index] {
			get { return (workbook)base[index]; }
			set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed list of sheets; XmlSerializer writes each item as a repeated worksheet element inside
	/// the worksheets wrapper.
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
	/// <summary>
	/// Same typed ArrayList pattern as the other collections, here for optionhtml items.
	/// </summary>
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
	/// <summary>
	/// Same typed ArrayList pattern, here for param items.
	/// </summary>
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
	/// <summary>
	/// Same typed ArrayList pattern, here for hiddenfield items.
	/// </summary>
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
	/// Typed list of columns; worksheet maps each item to a repeated col element with no wrapper
	/// element.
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
}
