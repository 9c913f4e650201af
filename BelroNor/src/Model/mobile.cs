/*
 * XML-serializable model classes. NewDataSet wraps workbook elements and formats wraps format
 * elements, each through a public collection field that XmlSerializer fills directly. A matching
 * property creates the collection on first access, so list operations never meet a null field.
 * format carries two string elements, name and cmds, each behind a plain property.
 */
namespace BelroNor.Model
{
    using System.Xml.Serialization;
    using System.Collections;
    using System;
    
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="NewDataSet", IsNullable=false)]
    [System.SerializableAttribute()]
    public class NewDataSet {
        /// <summary>
        /// With XmlElement on a collection field, each workbook is written as a repeated child
        /// element with no wrapping collection element. EditorBrowsable Advanced hides the field
        /// from normal member lists.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(workbook), ElementName="workbook", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public workbookCollection __workbookCollection;
        
        /// <summary>
        /// DispId -4 marks this method as the COM enumerator. foreach also works on this class
        /// because it exposes a public GetEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.workbookCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Goes through the property, so the first Add creates the collection.
        /// </summary>
        public workbook Add(workbook obj) {
            return this.workbookCollection.Add(obj);
        }
        
        /// <summary>
        /// XmlIgnore keeps the indexer out of serialization; only the field is mapped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public workbook this[int index] {
            get {
                return this.workbookCollection[index];
            }
        }
        
        /// <summary>
        /// Also ignored by XmlSerializer, so Count never appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.workbookCollection.Count;
            }
        }
        
        public void Clear() {
            this.workbookCollection.Clear();
        }
        
        /// <summary>
        /// Reads the entry at index first so it can still be returned after it is removed.
        /// </summary>
        public workbook Remove(int index) {
            workbook tempObj_workbook = this.workbookCollection[index];
            this.workbookCollection.Remove(tempObj_workbook);
            return tempObj_workbook;
        }
        
        /// <summary>
        /// Accepts any object; the cast succeeds only if the collection is an ArrayList.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)this.workbookCollection).Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public workbookCollection workbookCollection {
            get {
                // Because of this lazy creation, the getter never returns null, and reading it on
                // an empty instance allocates a collection.
                if ((this.__workbookCollection == null)) {
                    this.__workbookCollection = new workbookCollection();
                }
                return this.__workbookCollection;
            }
            set {
                this.__workbookCollection = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="format")]
    public class format {
        
        /// <summary>
        /// Both elements are strings. IsNullable false means a null value is left out rather than
        /// written with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="name", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __name;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="cmds", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __cmds;
        
        /// <summary>
        /// XmlIgnore stops this property from duplicating the name element already mapped on
        /// __name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string name {
            get {
                return this.__name;
            }
            set {
                this.__name = value;
            }
        }

        /// <summary>
        /// Ignored for the same reason: __cmds already carries the cmds element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string cmds {
            get {
                return this.__cmds;
            }
            set {
                this.__cmds = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="formats")]
    public class formats {
        
        /// <summary>
        /// IsNullable is true here, unlike in NewDataSet, so a null format entry is written as an
        /// element marked xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(format), ElementName="format", IsNullable=true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public formatCollection __formatCollection;
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.formatCollection.GetEnumerator();
        }
        
        public format Add(format obj) {
            return this.formatCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public format this[int index] {
            get {
                return this.formatCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.formatCollection.Count;
            }
        }
        
        public void Clear() {
            this.formatCollection.Clear();
        }
        
        public format Remove(int index) {
            format tempObj_format = this.formatCollection[index];
            this.formatCollection.Remove(tempObj_format);
            return tempObj_format;
        }
        
        /// <summary>
        /// As in NewDataSet, the cast requires the collection to be an ArrayList.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)this.formatCollection).Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public formatCollection formatCollection {
            get {
                // Created on first access, as in NewDataSet, so formatCollection is never null
                // when read.
                if ((this.__formatCollection == null)) {
                    this.__formatCollection = new formatCollection();
                }
                return this.__formatCollection;
            }
            set {
                this.__formatCollection = value;
            }
        }

    }
}
