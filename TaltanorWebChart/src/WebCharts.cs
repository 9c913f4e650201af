/*
 * Defines the XML-serializable chart model: a WebCharts root holding WorkSheet elements, each
 * holding WebChart elements, plus strongly typed ArrayList wrappers for the other chart parts.
 * Each wrapper adds typed Add, Insert, Remove and indexer members that cast to and from object. An
 * element of the wrong type stored through the base ArrayList therefore shows up only as an
 * InvalidCastException when read back through the typed indexer. WebCharts and WorkSheet expose
 * their lists through properties that create an empty collection on first access, while only the
 * public double-underscore fields are serialized.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Taltanor.WebChart
{
    #region Collections
    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SubTypeCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Casting to object makes this call bind to ArrayList.Add(object) rather than recursing
        /// into this overload; the argument is returned unchanged.
        /// </summary>
        public string Add(string obj)
        {
            this.Add((object)obj);
            return obj;
        }

        /// <summary>
        /// An index equal to Count appends; anything beyond makes ArrayList throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, string obj)
        {
            this.Insert(index, (object)obj);
        }

        /// <summary>
        /// Removes only the first equal string; removing an absent one does nothing.
        /// </summary>
        public void Remove(string obj)
        {
            this.Remove((object)obj);
        }

        /// <summary>
        /// Declared new, so it hides ArrayList's indexer only for callers typed as
        /// SubTypeCollection; through an ArrayList reference, untyped objects go in and out.
        /// </summary>
        public new string this[int index]
        {
            get
            {
                // The cast throws if a non-string was stored through the base class; a stored null
                // comes back as null.
                return (string)((object)((System.Collections.ArrayList)this)[index]);
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }
    }

    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LabelEntryCollection : System.Collections.ArrayList
    {
        public LabelEntry Add(LabelEntry obj)
        {
            this.Add((object)obj);
            return obj;
        }

        /// <summary>
        /// Appends a new default LabelEntry and returns it, so the caller can fill it in place.
        /// </summary>
        public LabelEntry Add()
        {
            return this.Add(new LabelEntry());
        }

        public void Insert(int index, LabelEntry obj)
        {
            this.Insert(index, (object)obj);
        }

        public void Remove(LabelEntry obj)
        {
            this.Remove((object)obj);
        }

        public new LabelEntry this[int index]
        {
            get
            {
                return (LabelEntry)((System.Collections.ArrayList)this)[index];
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }
    }
    /// <summary>
    /// Holds the sheets of a WebCharts root, serialized as repeated WorkSheet elements through
    /// WebCharts.__WorkSheetCollection.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class WorkSheetCollection : System.Collections.ArrayList
    {
        public WorkSheet Add(WorkSheet obj)
        {
            this.Add((object)obj);
            return obj;
        }

        public WorkSheet Add()
        {
            return this.Add(new WorkSheet());
        }

        public void Insert(int index, WorkSheet obj)
        {
            this.Insert(index, (object)obj);
        }

        public void Remove(WorkSheet obj)
        {
            this.Remove((object)obj);
        }

        public new WorkSheet this[int index]
        {
            get
            {
                return (WorkSheet)((System.Collections.ArrayList)this)[index];
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }
    }

    /// <summary>
    /// Graphs of a chart's plot area; AreaFactory renders only the item at index 0.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GraphCollection : System.Collections.ArrayList
    {
        public Graph Add(Graph obj)
        {
            this.Add((object)obj);
            return obj;
        }

        public Graph Add()
        {
            return this.Add(new Graph());
        }

        public void Insert(int index, Graph obj)
        {
            this.Insert(index, (object)obj);
        }

        public void Remove(Graph obj)
        {
            this.Remove((object)obj);
        }

        public new Graph this[int index]
        {
            get
            {
                return (Graph)((System.Collections.ArrayList)this)[index];
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }
    }

    /// <summary>
    /// Series of one graph. The OFC renderers iterate it in stored order, so this order fixes the
    /// order of series in the script.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SeriesCollection : System.Collections.ArrayList
    {
        public Series Add(Series obj)
        {
            this.Add((object)obj);
            return obj;
        }

        public Series Add()
        {
            return this.Add(new Series());
        }

        public void Insert(int index, Series obj)
        {
            this.Insert(index, (object)obj);
        }

        public void Remove(Series obj)
        {
            this.Remove((object)obj);
        }

        public new Series this[int index]
        {
            get
            {
                return (Series)((System.Collections.ArrayList)this)[index];
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }
    }
    /// <summary>
    /// Charts of one sheet, serialized as repeated WebChart elements of WorkSheet.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class WebChartCollection : System.Collections.ArrayList
    {
        public WebChart Add(WebChart obj)
        {
            this.Add((object)obj);
            return obj;
        }

        public WebChart Add()
        {
            return this.Add(new WebChart());
        }

        public void Insert(int index, WebChart obj)
        {
            this.Insert(index, (object)obj);
        }

        public void Remove(WebChart obj)
        {
            this.Remove((object)obj);
        }

        public new WebChart this[int index]
        {
            get
            {
                return (WebChart)((System.Collections.ArrayList)this)[index];
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }
    }

    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ScaleIDCollection : System.Collections.ArrayList
    {
        public short Add(short obj)
        {
            this.Add((object)obj);
            return obj;
        }

        public short Add()
        {
            // The cast stores a boxed short. A boxed int would make the indexer's unboxing throw
            // InvalidCastException, since unboxing needs the exact type.
            return this.Add((short)0);
        }

        public void Insert(int index, short obj)
        {
            this.Insert(index, (object)obj);
        }

        /// <summary>
        /// Boxed shorts compare by value, so this removes the first entry equal to obj, e.g.
        /// removing 5 from {5, 7, 5} leaves {7, 5}.
        /// </summary>
        public void Remove(short obj)
        {
            this.Remove((object)obj);
        }

        public new short this[int index]
        {
            get
            {
                return (short)((System.Collections.ArrayList)this)[index];
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }
    }

    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ScalingCollection : System.Collections.ArrayList
    {
        public Scaling Add(Scaling obj)
        {
            this.Add((object)obj);
            return obj;
        }

        public Scaling Add()
        {
            return this.Add(new Scaling());
        }

        public void Insert(int index, Scaling obj)
        {
            this.Insert(index, (object)obj);
        }

        public void Remove(Scaling obj)
        {
            this.Remove((object)obj);
        }

        public new Scaling this[int index]
        {
            get
            {
                return (Scaling)((System.Collections.ArrayList)this)[index];
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }
    }
    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DataPointCollection : System.Collections.ArrayList
    {
        public DataPoint Add(DataPoint obj)
        {
            this.Add((object)obj);
            return obj;
        }

        public DataPoint Add()
        {
            return this.Add(new DataPoint());
        }

        public void Insert(int index, DataPoint obj)
        {
            this.Insert(index, (object)obj);
        }

        public void Remove(DataPoint obj)
        {
            this.Remove((object)obj);
        }

        public new DataPoint this[int index]
        {
            get
            {
                return (DataPoint)((System.Collections.ArrayList)this)[index];
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }

    }

    /// <summary>
    /// Axes of a plot area. MainChartFactory treats a count above two as a secondary axis, and
    /// AreaFactory scans every entry for the primary category and value axes.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AxisCollection : System.Collections.ArrayList
    {
        public Axis Add(Axis obj)
        {
            this.Add((object)obj);
            return obj;
        }

        public Axis Add()
        {
            return this.Add(new Axis());
        }

        public void Insert(int index, Axis obj)
        {
            this.Insert(index, (object)obj);
        }

        public void Remove(Axis obj)
        {
            this.Remove((object)obj);
        }

        public new Axis this[int index]
        {
            get
            {
                return (Axis)((System.Collections.ArrayList)this)[index];
            }
            set
            {
                ((System.Collections.ArrayList)this)[index] = (object)value;
            }
        }
    }
    #endregion

    /// <summary>
    /// The XML root is named WebCharts; its sheets appear directly under it as WorkSheet elements,
    /// with no wrapper element.
    /// </summary>
    [Serializable()]
    [XmlRoot(ElementName = "WebCharts", IsNullable = false)]
    public class WebCharts
    {
        /// <summary>
        /// XmlElement on a collection field writes each item as its own WorkSheet element instead
        /// of nesting them in a container element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(WorkSheet), ElementName = "WorkSheet", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WorkSheetCollection __WorkSheetCollection;

        /// <summary>
        /// DispId -4 is the COM id for enumeration, and a public GetEnumerator also lets C# foreach
        /// walk the sheets.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Goes through the property, so enumerating a fresh object creates an empty list
            // instead of failing.
            return ((System.Collections.ArrayList)this.WorkSheetCollection).GetEnumerator();
        }

        public WorkSheet Add(WorkSheet obj)
        {
            return this.WorkSheetCollection.Add(obj);
        }

        [XmlIgnore]
        public WorkSheet this[int index]
        {
            get
            {
                return this.WorkSheetCollection[index];
            }
        }

        [XmlIgnore]
        public int Count
        {
            get
            {
                return ((System.Collections.ArrayList)this.WorkSheetCollection).Count;
            }
        }

        /// <summary>
        /// Clears through the property, so it also creates an empty list if none existed yet.
        /// </summary>
        public void Clear()
        {
            ((System.Collections.ArrayList)this.WorkSheetCollection).Clear();
        }

        /// <summary>
        /// Reads the item at index, then removes by equality. If the same object also sits at a
        /// lower index, that earlier entry is removed, while the returned item is still the one
        /// requested.
        /// </summary>
        public WorkSheet Remove(int index)
        {
            object target = ((System.Collections.ArrayList)this.WorkSheetCollection)[index];
            ((System.Collections.ArrayList)this.WorkSheetCollection).Remove(target);
            return (WorkSheet)target;
        }

        /// <summary>
        /// Removing an object that is not in the list does nothing.
        /// </summary>
        public void Remove(object obj)
        {
            ((System.Collections.ArrayList)this.WorkSheetCollection).Remove(obj);
        }

        /// <summary>
        /// Ignored by the serializer, which uses the field instead. Assigning null is allowed, and
        /// the next read replaces it with an empty collection.
        /// </summary>
        [XmlIgnore]
        public WorkSheetCollection WorkSheetCollection
        {
            get
            {
                if (__WorkSheetCollection == null) __WorkSheetCollection = new WorkSheetCollection();
                return __WorkSheetCollection;
            }
            set
            {
                __WorkSheetCollection = value;
            }
        }
    }


#pragma warning disable 1591

    /// <summary>
    /// A sheet serialized with Index and Name attributes and its charts as repeated WebChart child
    /// elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WorkSheet")]
    [Serializable()]
    public class WorkSheet
    {
        [XmlAttribute(AttributeName = "Index", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "short")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public short __Index;
        
        /// <summary>
        /// XmlSerializer pairs this flag with __Index by name: Index is written only when the flag
        /// is true, and reading the attribute sets it to true. Assigning __Index directly, e.g. to
        /// 3, leaves the flag false and writes no Index attribute.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IndexSpecified;

        /// <summary>
        /// A null name writes no Name attribute.
        /// </summary>
        [XmlAttribute(AttributeName = "Name", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        [XmlElement(Type = typeof(WebChart), ElementName = "WebChart", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WebChartCollection __WebChartCollection;

        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return ((System.Collections.ArrayList)this.WebChartCollection).GetEnumerator();
        }

        public WebChart Add(WebChart obj)
        {
            return this.WebChartCollection.Add(obj);
        }

        [XmlIgnore]
        public WebChart this[int index]
        {
            get
            {
                return this.WebChartCollection[index];
            }
        }

        [XmlIgnore]
        public int Count
        {
            get
            {
                return ((System.Collections.ArrayList)this.WebChartCollection).Count;
            }
        }

        public void Clear()
        {
            ((System.Collections.ArrayList)this.WebChartCollection).Clear();
        }

        /// <summary>
        /// Same as WebCharts.Remove(int): removal is by equality, so a duplicate earlier in the
        /// list is taken out instead.
        /// </summary>
        public WebChart Remove(int index)
        {
            object target = ((System.Collections.ArrayList)this.WebChartCollection)[index];
            ((System.Collections.ArrayList)this.WebChartCollection).Remove(target);
            return (WebChart)target;
        }

        public void Remove(object obj)
        {
            ((System.Collections.ArrayList)this.WebChartCollection).Remove(obj);
        }

        /// <summary>
        /// Set Index through this property rather than the field so the attribute is written. On
        /// read, the field stays 0 when the attribute is absent.
        /// </summary>
        [XmlIgnore]
        public short Index
        {
            get
            {
                return this.__Index;
            }
            set
            {
                this.__Index = value;
                this.__IndexSpecified = true;
            }
        }

        [XmlIgnore]
        public string Name
        {
            get
            {
                return this.__Name;
            }
            set
            {
                this.__Name = value;
            }
        }

        /// <summary>
        /// Like WebCharts.WorkSheetCollection, this creates the list on first read, so Add, Count
        /// and enumeration work on a sheet deserialized without any WebChart elements.
        /// </summary>
        [XmlIgnore]
        public WebChartCollection WebChartCollection
        {
            get
            {
                if (__WebChartCollection == null) __WebChartCollection = new WebChartCollection();
                return __WebChartCollection;
            }
            set
            {
                __WebChartCollection = value;
            }
        }
    }

#pragma warning restore 1591
}
