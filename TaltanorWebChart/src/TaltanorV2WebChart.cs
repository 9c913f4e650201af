/*
 * Holds the data returned for each rendered chart. TaltanorV2WebChart carries sheet identity, cell
 * and point placement, padding, size, framework and type names, the generated script in Value, and
 * a message. TaltanorV2WebCharts groups such results with a references string and a list of chart
 * types. TaltanorV2WebChartCollection is an ArrayList with typed add, insert, remove and an
 * indexer. The set* methods fill groups of fields at once; the radar factory calls setDescription,
 * setLocation, setPadding, setFrameWorkName, setType and setSize before storing the script in
 * Value.
 */
using System.Collections;

namespace Taltanor.WebChart
{
    public class TaltanorV2WebCharts
    {
        private string _References;
        private TaltanorV2WebChartCollection _TaltanorV2WebChartCollection;
        private ArrayList _ChartTypes;

        public TaltanorV2WebCharts() { }

        public string References
        {
            get { return _References; }
            set { _References = value; }
        }

        /// <summary>
        /// Created on the first read, so callers never get null unless null was assigned through
        /// the setter.
        /// </summary>
        public TaltanorV2WebChartCollection TaltanorV2WebChartCollection
        {
            get
            {
                if (_TaltanorV2WebChartCollection == null) _TaltanorV2WebChartCollection = new TaltanorV2WebChartCollection();
                return _TaltanorV2WebChartCollection;
            }
            set { _TaltanorV2WebChartCollection = value; }
        }

        /// <summary>
        /// Uses the same lazy creation as the chart collection; the ArrayList is untyped, so it
        /// accepts any element.
        /// </summary>
        public ArrayList ChartTypes
        {
            get
            {
                if (_ChartTypes == null) _ChartTypes = new ArrayList();
                return _ChartTypes;
            }
            set { _ChartTypes = value; }
        }
    }

    public class TaltanorV2WebChart
    {
        private short _sheetID;
        private string _sheetName;
        private short _chartID;
        private float _top;
        private float _left;
        /// <summary>
        /// Defaults to false. setDescription and setAttributes overwrite it, and the radar factory
        /// clears it when the chart has no axis.
        /// </summary>
        private bool _support;
        private float _tlcol;
        private float _tlrow;
        private float _brcol;
        private float _brrow;
        private float _tpadding;
        private float _lpadding;
        /// <summary>
        /// These four fields are public and also back the framework, type, subType1 and subType2
        /// properties, so both routes change the same value.
        /// </summary>
        public string _framework;
        public string _type;
        public string _subType1;
        public string _subType2;
        /// <summary>
        /// Holds the generated chart script and stays null if generation failed before it was
        /// assigned.
        /// </summary>
        private string _Value;
        private float _height;
        private float _width;
        private string _DivId;
        private string _Message;
        /// <summary>
        /// Starts false and changes only through IsChartAddInPage.
        /// </summary>
        private bool _bChartAddInPage = false;

        public TaltanorV2WebChart() { }

        public short sheetID
        {
            get { return _sheetID; }
            set { _sheetID = value; }
        }

        public string sheetName
        {
            get { return _sheetName; }
            set { _sheetName = value; }
        }

        public short chartID
        {
            get { return _chartID; }
            set { _chartID = value; }
        }

        public float top
        {
            get { return _top; }
            set { _top = value; }
        }

        public float left
        {
            get { return _left; }
            set { _left = value; }
        }

        public bool support
        {
            get { return _support; }
            set { _support = value; }
        }

        public float tlcol
        {
            get { return _tlcol; }
            set { _tlcol = value; }
        }

        public float tlrow
        {
            get { return _tlrow; }
            set { _tlrow = value; }
        }

        public float brcol
        {
            get { return _brcol; }
            set { _brcol = value; }
        }

        public float brrow
        {
            get { return _brrow; }
            set { _brrow = value; }
        }

        public float tpadding
        {
            get { return _tpadding; }
            set { _tpadding = value; }
        }

        public float lpadding
        {
            get { return _lpadding; }
            set { _lpadding = value; }
        }

        public string framework
        {
            get { return _framework; }
            set { _framework = value; }
        }

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string subType1
        {
            get { return _subType1; }
            set { _subType1 = value; }
        }

        public string subType2
        {
            get { return _subType2; }
            set { _subType2 = value; }
        }

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public float height
        {
            get { return _height; }
            set { _height = value; }
        }

        public float width
        {
            get { return _width; }
            set { _width = value; }
        }

        public string DivId
        {
            get { return _DivId; }
            set { _DivId = value; }
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        public bool IsChartAddInPage
        {
            get { return _bChartAddInPage; }
            set { _bChartAddInPage = value; }
        }

        /// <summary>
        /// Sets every descriptive field except DivId, Value, Message and IsChartAddInPage. The
        /// corner cells arrive as int and widen implicitly to float, so intTlcol 3 is stored as
        /// 3.0.
        /// </summary>
        public void setAttributes(short bytSheetID, string strSheetName, short bytChartID, float fltTop, float fltLeft, bool bSupport,
            int intTlcol, int intTlrow, int intBrcol, int intBrrow, float fltTpadding, float fltLpadding,
            string strFramework, string strType, string strSubType1, string strSubType2, float fHeight, float fWidth)
        {
            sheetID = bytSheetID;
            sheetName = strSheetName;
            chartID = bytChartID;
            top = fltTop;
            left = fltLeft;
            support = bSupport;
            tlcol = intTlcol;
            tlrow = intTlrow;
            brcol = intBrcol;
            brrow = intBrrow;
            tpadding = fltTpadding;
            lpadding = fltLpadding;
            framework = strFramework;
            type = strType;
            subType1 = strSubType1;
            subType2 = strSubType2;
            height = fHeight;
            width = fWidth;
        }

        /// <summary>
        /// Writes _DivId directly, which has the same effect as the DivId setter.
        /// </summary>
        public void setDescription(short shtSheetId, string strDivId, string strSheetName, short shtChartId, float fltTop, float fltLeft, bool bSupport)
        {
            sheetID = shtSheetId;
            _DivId = strDivId;
            sheetName = strSheetName;
            chartID = shtChartId;
            top = fltTop;
            left = fltLeft;
            support = bSupport;
        }

        /// <summary>
        /// Although the parameter names read as ints, these parameters are floats and are stored
        /// without conversion.
        /// </summary>
        public void setLocation(float intTLCol, float intTLRow, float intBRCol, float intBRRow)
        {
            tlcol = intTLCol;
            tlrow = intTLRow;
            brcol = intBRCol;
            brrow = intBRRow;
        }

        public void setPadding(float fltTPadding, float fltLPadding)
        {
            tpadding = fltTPadding;
            lpadding = fltLPadding;
        }

        public void setFrameWorkName(string strName)
        {
            framework = strName;
        }

        public void setType(string strType, string strSubType1, string strSubType2)
        {
            type = strType;
            subType1 = strSubType1;
            subType2 = strSubType2;
        }

        public void setSize(float fHeight, float fWidth)
        {
            height = fHeight;
            width = fWidth;
        }
    }

    public class TaltanorV2WebChartCollection : ArrayList
    {
        public TaltanorV2WebChartCollection() { }

        /// <summary>
        /// Returns the object it stored, so a caller can add an item and keep configuring it in one
        /// expression.
        /// </summary>
        public TaltanorV2WebChart Add(TaltanorV2WebChart obj)
        {
            base.Add(obj);
            return obj;
        }

        /// <summary>
        /// Adds a new empty chart and returns it.
        /// </summary>
        public TaltanorV2WebChart Add()
        {
            return Add(new TaltanorV2WebChart());
        }

        public void Insert(int index, TaltanorV2WebChart obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(TaltanorV2WebChart obj)
        {
            base.Remove(obj);
        }

        /// <summary>
        /// Hides the object indexer with a typed one. Reading an element of another type, added
        /// through the inherited ArrayList members, throws InvalidCastException.
        /// </summary>
        public new TaltanorV2WebChart this[int index]
        {
            get { return (TaltanorV2WebChart)base[index]; }
            set { base[index] = value; }
        }
    }
}
