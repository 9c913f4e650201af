/*
 * Defines plain data classes that XmlSerializer maps to and from the XML elements named in each
 * XmlType attribute: button texts, URLs, captcha texts, hidden fields, parameters and similar
 * settings. Each class keeps its data in public fields prefixed with two underscores, and those
 * fields carry the XML attribute, element or text mapping. Same-named properties marked XmlIgnore
 * only read and write those fields, so each value is serialized once, through its field. Integer
 * members are paired with a Specified flag that the property setter raises, and that flag decides
 * whether the serializer writes the value at all. The three list classes, hiddenfields, params and
 * sscgetters, wrap a typed collection field that their property creates on first access, and they
 * forward add, index, count, clear, remove and enumeration calls to it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using TaltanorUtil;

namespace BelroNor.Model
{
    /// <summary>
    /// Maps the radiobuttons element, whose three values are all XML attributes. A null direction
    /// string is simply left out on output, but the two integers are value types and need the
    /// Specified flags below to be left out.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "radiobuttons")]
    public class radiobuttons
    {

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "direction", DataType = "string")]
		public System.String __direction;


		/// <summary>
		/// Written as the rows attribute only while __rowsSpecified is true. XmlSerializer finds
		/// the flag by appending Specified to this member's name, so renaming either member without
		/// the other silently breaks the pairing.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "rows", DataType = "int")]
		public System.Int32 __rows;

		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML. When reading, the serializer sets it to
		/// true only if a rows attribute is present. An absent attribute therefore leaves rows at 0
		/// with the flag false, which can be told apart from an explicit rows="0".
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.Boolean __rowsSpecified;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "columns", DataType = "int")]
		public System.Int32 __columns;

		/// <summary>
		/// Same pairing as __rowsSpecified, matched to __columns by name.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.Boolean __columnsSpecified;

        /// <summary>
        /// These properties are XmlIgnore so the same data is not written a second time. They are
        /// the intended API, while the fields are hidden from IntelliSense by EditorBrowsable
        /// Advanced.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String direction { get { return this.__direction; } set { this.__direction = value; } }


        /// <summary>
        /// The setter also raises __rowsSpecified. For example, rows = 3 produces rows="3" on
        /// output. Assigning __rows = 3 directly leaves the flag false, so the attribute is dropped
        /// and reads back as 0. Only writing the field clears the flag again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Int32 rows { get { return this.__rows; } set { this.__rows = value; this.__rowsSpecified = true; } }


        /// <summary>
        /// Works like rows: any assignment, even of 0, marks columns as present and makes it appear
        /// in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Int32 columns { get { return this.__columns; } set { this.__columns = value; this.__columnsSpecified = true; } }
    }

    /// <summary>
    /// Maps a textareahtml element whose attribute names match those of an HTML textarea control,
    /// with the element's character content held in __Value. Only rows and tabindex are integers,
    /// so only they need Specified flags. The string attributes are omitted when null. readonly and
    /// required stay strings, so whatever text the XML holds passes through unparsed rather than
    /// being turned into a boolean.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "textareahtml")]
    public class textareahtml
    {

		/// <summary>
		/// DataType int makes the serializer parse the attribute as xs:int. A non-numeric value
		/// such as rows="ten" makes deserialization throw an InvalidOperationException; it does not
		/// fall back to 0.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "rows", DataType = "int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Int32 __rows;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.Boolean __rowsSpecified;


		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "wrap", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __wrap;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "name", DataType = "string")]
		public System.String __name;


		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "id", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __id;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "type", DataType = "string")]
		public System.String __type;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "onblur", DataType = "string")]
		public System.String __onblur;


		/// <summary>
		/// Follows the same Specified pattern as __rows: tabindex is written only after the
		/// property has been assigned or the attribute was read.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "tabindex", DataType = "int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Int32 __tabindex;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Boolean __tabindexSpecified;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "style", DataType = "string")]
		public System.String __style;


		/// <summary>
		/// The XML attribute is named class. The property below needs the @ verbatim prefix because
		/// class is a C# keyword, but the prefix has no effect on the XML name.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "class", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __class;


		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "readonly", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __readonly;


		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "runat", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __runat;


		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "required", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __required;


		/// <summary>
		/// XmlText maps this field to the element's character content. For example,
		/// &lt;textareahtml rows="4"&gt;hello&lt;/textareahtml&gt; gives __Value "hello" and rows
		/// 4. A type may have only one XmlText member.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Value;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Int32 rows { get { return this.__rows; } set { this.__rows = value; this.__rowsSpecified = true; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String wrap { get { return this.__wrap; } set { this.__wrap = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String name { get { return this.__name; } set { this.__name = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String id { get { return this.__id; } set { this.__id = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String type { get { return this.__type; } set { this.__type = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String onblur { get { return this.__onblur; } set { this.__onblur = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Int32 tabindex { get { return this.__tabindex; } set { this.__tabindex = value; this.__tabindexSpecified = true; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String style { get { return this.__style; } set { this.__style = value; } }


        /// <summary>
        /// The @ lets the reserved word class be used as a property name; callers still write
        /// obj.@class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String @class { get { return this.__class; } set { this.__class = value; } }


        /// <summary>
        /// readonly is also a reserved word, hence the @ prefix.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String @readonly { get { return this.__readonly; } set { this.__readonly = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String runat { get { return this.__runat; } set { this.__runat = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String @required { get { return this.__required; } set { this.__required = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String Value { get { return this.__Value; } set { this.__Value = value; } }

    }

    /// <summary>
    /// Maps a captcha element: captchatype is an attribute, and the five texts are child elements.
    /// IsNullable = false means a null string is omitted instead of being written as an element
    /// with xsi:nil. An element missing from the input leaves its field null after reading, so
    /// callers must handle null.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "captcha")]
    public class captcha
    {

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "captchatype", DataType = "string")]
		public System.String __captchatype;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "message", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __message;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "headingtext", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __headingtext;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "okbuttontext", IsNullable = false, DataType = "string")]
		public System.String __okbuttontext;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "cancelbuttontext", IsNullable = false, DataType = "string")]
		public System.String __cancelbuttontext;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "errormessage", IsNullable = false, DataType = "string")]
		public System.String __errormessage;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String captchatype { get { return this.__captchatype; } set { this.__captchatype = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String message { get { return this.__message; } set { this.__message = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String headingtext { get { return this.__headingtext; } set { this.__headingtext = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String okbuttontext { get { return this.__okbuttontext; } set { this.__okbuttontext = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String cancelbuttontext { get { return this.__cancelbuttontext; } set { this.__cancelbuttontext = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String errormessage { get { return this.__errormessage; } set { this.__errormessage = value; } }
    }

    /// <summary>
    /// Holds two optional child elements, sheetstyle and buttonstyle, read and written as plain
    /// strings. A null field produces no element.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "lookandfeel")]
    public class lookandfeel
    {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "sheetstyle", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __sheetstyle;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "buttonstyle", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __buttonstyle;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String sheetstyle { get { return this.__sheetstyle; } set { this.__sheetstyle = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String buttonstyle { get { return this.__buttonstyle; } set { this.__buttonstyle = value; } }
    }

    /// <summary>
    /// Maps a postcode element with language and runat attributes and its text content in __Value.
    /// For &lt;postcode language="a"&gt;body&lt;/postcode&gt;, __Value is "body" and __runat stays
    /// null.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "postcode")]
    public class postcode
    {

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "language", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __language;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "runat", DataType = "string")]
		public System.String __runat;

		[System.Xml.Serialization.XmlTextAttribute(DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Value;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String language { get { return this.__language; } set { this.__language = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String runat { get { return this.__runat; } set { this.__runat = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String Value { get { return this.__Value; } set { this.__Value = value; } }
    }

    /// <summary>
    /// Holds nine optional string child elements. Each one is omitted on output while its field is
    /// null and stays null after reading if absent. The cancel element here is unrelated to the one
    /// in urls, because each type maps its own children.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "texts")]
    public class texts
    {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "update", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __update;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "reset", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __reset;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "print", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __print;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "printall", IsNullable = false, DataType = "string")]
		public System.String __printall;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "next", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __next;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "previous", IsNullable = false, DataType = "string")]
		public System.String __previous;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "cancel", IsNullable = false, DataType = "string")]
		public System.String __cancel;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "finish", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __finish;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "submit", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __submit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String update { get { return this.__update; } set { this.__update = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String reset { get { return this.__reset; } set { this.__reset = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String print { get { return this.__print; } set { this.__print = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String printall { get { return this.__printall; } set { this.__printall = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String next { get { return this.__next; } set { this.__next = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String previous { get { return this.__previous; } set { this.__previous = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String cancel { get { return this.__cancel; } set { this.__cancel = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String finish { get { return this.__finish; } set { this.__finish = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String submit { get { return this.__submit; } set { this.__submit = value; } }
    }

    /// <summary>
    /// Holds three optional string child elements, success, failure and cancel. Their contents are
    /// taken as text and never parsed or validated here.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "urls")]
    public class urls
    {

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "success", IsNullable = false, DataType = "string")]
		public System.String __success;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "failure", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __failure;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "cancel", IsNullable = false, DataType = "string")]
		public System.String __cancel;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String success { get { return this.__success; } set { this.__success = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String failure { get { return this.__failure; } set { this.__failure = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String cancel { get { return this.__cancel; } set { this.__cancel = value; } }
    }

    /// <summary>
    /// zip and deletefolder are kept as strings, not booleans, so any text such as "yes" or "true"
    /// reaches callers unchanged and must be interpreted by them.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "outputformat")]
    public class outputformat
    {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "zip", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __zip;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "deletefolder", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __deletefolder;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String zip { get { return this.__zip; } set { this.__zip = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String deletefolder { get { return this.__deletefolder; } set { this.__deletefolder = value; } }
    }

    /// <summary>
    /// Container for repeated hiddenfield children. Because the collection field uses XmlElement
    /// rather than XmlArray, each item is written as a direct &lt;hiddenfield&gt; child with no
    /// extra wrapper element. The class does not implement IEnumerable, so XmlSerializer treats it
    /// as an ordinary object with one member, while C# foreach still works through the public
    /// GetEnumerator.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "hiddenfields")]
    public class hiddenfields
    {

		/// <summary>
		/// The serializer reads and writes this field directly, bypassing the lazy property below.
		/// It can stay null until the property is read or an item is deserialized, so code should
		/// use hiddenfieldCollection rather than this field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(hiddenfield), ElementName = "hiddenfield", IsNullable = false)]
		public hiddenfieldCollection __hiddenfieldCollection;


        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM identifier, which marks this method as the
        /// enumerator for COM clients. It goes through the property, so enumerating an empty
        /// container creates an empty collection instead of failing on null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)this.hiddenfieldCollection.GetEnumerator();
        }


        /// <summary>
        /// Returns whatever the collection's own Add returns, passed straight through.
        /// </summary>
        public hiddenfield Add(hiddenfield obj)
        {
            return this.hiddenfieldCollection.Add(obj);
        }

        /// <summary>
        /// Read-only indexer. Because hiddenfield is a class, the returned item is a reference, and
        /// changing its properties changes the stored entry in place.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public hiddenfield this[int index]
        {
            get
            {
                return this.hiddenfieldCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        /// Looks the item up by position and then removes it by value, so the first equal entry is
        /// removed. If the same hiddenfield object was added twice, an earlier occurrence goes
        /// instead of the one at index, and the returned reference is the same object either way.
        /// </summary>
        public hiddenfield Remove(int index)
        {
            hiddenfield value = this.hiddenfieldCollection[index];
            this.hiddenfieldCollection.Remove(value);
            return value;
        }

        /// <summary>
        /// The cast to ArrayList requires the collection type to be an ArrayList or derive from
        /// one, otherwise it throws InvalidCastException. A call such as Remove(2) binds to the int
        /// overload above, so removing by value needs an argument typed as object.
        /// </summary>
        public void Remove(object obj)
        {
            ((System.Collections.ArrayList)this.hiddenfieldCollection).Remove(obj);
        }

        /// <summary>
        /// The getter creates an empty collection on first read, so callers never see null. The
        /// setter accepts null, and the next read then creates a fresh empty collection. Assigning
        /// a collection shares that instance rather than copying it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public hiddenfieldCollection hiddenfieldCollection
        {
            get
            {
                if ((this.__hiddenfieldCollection == null))
                    this.__hiddenfieldCollection = new hiddenfieldCollection();
                return this.__hiddenfieldCollection;
            }
            set
            {
                this.__hiddenfieldCollection = value;
            }
        }
    }

    /// <summary>
    /// Maps one hiddenfield element with id, name and value attributes, each omitted when null.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "hiddenfield")]
    public class hiddenfield
    {

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "id", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __id;


		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "name", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __name;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "value", DataType = "string")]
		public System.String __value;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String id { get { return this.__id; } set { this.__id = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String name { get { return this.__name; } set { this.__name = value; } }


        /// <summary>
        /// Inside this setter the bare word value is the implicit setter parameter, not the
        /// property itself. The assignment therefore stores the incoming string rather than
        /// recursing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String value { get { return this.__value; } set { this.__value = value; } }
    }

    /// <summary>
    /// Holds two optional string child elements, alertmessage and okbuttontext, each omitted on
    /// output while null.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "requiredfield")]
    public class requiredfield
    {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "alertmessage", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __alertmessage;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "okbuttontext", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __okbuttontext;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String alertmessage { get { return this.__alertmessage; } set { this.__alertmessage = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String okbuttontext { get { return this.__okbuttontext; } set { this.__okbuttontext = value; } }
    }

    /// <summary>
    /// Maps a welcome element with four string attributes plus its text content in __Value.
    /// donotshow and ok are left as raw strings, so no boolean or format rule is applied when
    /// reading.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "welcome")]
    public class welcome
    {

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "title", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __title;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "heading", DataType = "string")]
		public System.String __heading;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "donotshow", DataType = "string")]
		public System.String __donotshow;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ok", DataType = "string")]
		public System.String __ok;


		[System.Xml.Serialization.XmlTextAttribute(DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Value;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String title { get { return this.__title; } set { this.__title = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String heading { get { return this.__heading; } set { this.__heading = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String donotshow { get { return this.__donotshow; } set { this.__donotshow = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String ok { get { return this.__ok; } set { this.__ok = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String Value { get { return this.__Value; } set { this.__Value = value; } }
    }

    /// <summary>
    /// Holds one optional child element, yahoo, read and written as a string.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "supportfiles")]
    public class supportfiles
    {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "yahoo", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __yahoo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String yahoo { get { return this.__yahoo; } set { this.__yahoo = value; } }
    }

    /// <summary>
    /// params is a C# keyword, so the class name carries @, and its XML name comes from XmlType. It
    /// follows the same container pattern as hiddenfields, forwarding every call to a lazily
    /// created paramCollection.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "params")]
    public class @params
    {

		/// <summary>
		/// IsNullable = true means a null entry is written as &lt;param xsi:nil="true" /&gt; rather
		/// than skipped, and it reads back as a null item. Loops over the collection must therefore
		/// allow null entries.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(param), ElementName = "param", IsNullable = true)]
		public paramCollection __paramCollection;


        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)this.paramCollection.GetEnumerator();
        }


        public param Add(param obj)
        {
            return this.paramCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public param this[int index]
        {
            get
            {
                return this.paramCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        /// Removes by value after an index lookup, so with duplicate references the first equal
        /// entry is removed, as in hiddenfields.
        /// </summary>
        public param Remove(int index)
        {
            param value = this.paramCollection[index];
            this.paramCollection.Remove(value);
            return value;
        }

        /// <summary>
        /// Requires paramCollection to be an ArrayList or derive from one. Remove(0) with an int
        /// argument binds to the index overload, not this one.
        /// </summary>
        public void Remove(object obj)
        {
            ((System.Collections.ArrayList)this.paramCollection).Remove(obj);
        }

        /// <summary>
        /// Lazily creates an empty paramCollection on first read. Setting it to null is allowed,
        /// and the next read recreates an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public paramCollection paramCollection
        {
            get
            {
                if ((this.__paramCollection == null))
                    this.__paramCollection = new paramCollection();
                return this.__paramCollection;
            }
            set
            {
                this.__paramCollection = value;
            }
        }
    }

    /// <summary>
    /// Maps one param element. ss, row and column are string attributes, so row="2" stays the text
    /// "2" and is never parsed as a number here. name, type, direction and format are child
    /// elements that are omitted when null.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "param")]
    public class param
    {

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ss", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __ss;


		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "row", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __row;


		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "column", DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __column;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "name", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __name;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "type", IsNullable = false, DataType = "string")]
		public System.String __type;


		[System.Xml.Serialization.XmlElementAttribute(ElementName = "direction", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __direction;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "format", IsNullable = false, DataType = "string")]
		public System.String __format;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String ss { get { return this.__ss; } set { this.__ss = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String row { get { return this.__row; } set { this.__row = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String column { get { return this.__column; } set { this.__column = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String name { get { return this.__name; } set { this.__name = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String type { get { return this.__type; } set { this.__type = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String direction { get { return this.__direction; } set { this.__direction = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String format { get { return this.__format; } set { this.__format = value; } }
    }

    /// <summary>
    /// Same container pattern as params, holding repeated &lt;sscgetter&gt; children directly under
    /// &lt;sscgetters&gt;. Items are declared IsNullable = true, so null entries survive a round
    /// trip as xsi:nil elements.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "sscgetters")]
    public class sscgetters
    {

		/// <summary>
		/// The serializer uses this field directly, so it stays null until the property is read or
		/// an item is deserialized.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(sscgetter), ElementName = "sscgetter", IsNullable = true)]
		public sscgetterCollection __sscgetterCollection;


        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)this.sscgetterCollection.GetEnumerator();
        }


        public sscgetter Add(sscgetter obj)
        {
            return this.sscgetterCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sscgetter this[int index]
        {
            get
            {
                return this.sscgetterCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        /// Looks up by index and then removes by value, so with duplicate references the first
        /// equal entry is removed.
        /// </summary>
        public sscgetter Remove(int index)
        {
            sscgetter value = this.sscgetterCollection[index];
            this.sscgetterCollection.Remove(value);
            return value;
        }

        /// <summary>
        /// Requires sscgetterCollection to be an ArrayList or derive from one; an int argument
        /// binds to the index overload instead.
        /// </summary>
        public void Remove(object obj)
        {
            ((System.Collections.ArrayList)this.sscgetterCollection).Remove(obj);
        }

        /// <summary>
        /// Lazily creates an empty sscgetterCollection on first read, so the forwarding methods
        /// above never hit null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sscgetterCollection sscgetterCollection
        {
            get
            {
                if ((this.__sscgetterCollection == null))
                    this.__sscgetterCollection = new sscgetterCollection();
                return this.__sscgetterCollection;
            }
            set
            {
                this.__sscgetterCollection = value;
            }
        }
    }

    /// <summary>
    /// Maps one sscgetter element with two optional string child elements, name and range. range is
    /// kept as text and is not parsed or checked here.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName = "sscgetter")]
    public class sscgetter
    {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "name", IsNullable = false, DataType = "string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __name;


		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "range", IsNullable = false, DataType = "string")]
		public System.String __range;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String name { get { return this.__name; } set { this.__name = value; } }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String range { get { return this.__range; } set { this.__range = value; } }
    }
}
