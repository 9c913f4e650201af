/*
 * Holds the inclusive column and row range of a chart grid, together with its top and left
 * padding.
 */
namespace TaltanorUtil
{
    public class TaltanorChartCoordinatesGrid
    {
        float _colStart;
        float _colEnd;

        float _rowStart;
        float _rowEnd;

        float _rowSpan;
        float _colSpan;



        /// <summary>
        /// Padding values are fixed at construction; only the start and end bounds have setters.
        /// </summary>
        float _topPadding;
        float _leftPadding;
        public TaltanorChartCoordinatesGrid(float colStart, float colEnd, float rowStart, float rowEnd, float topPadding, float leftPadding)
        {
            this._colStart = colStart;
            this._colEnd = colEnd;
            this._rowStart = rowStart;
            this._rowEnd = rowEnd;
            // Spans count both ends, so columns 2 to 5 give 4. They are computed only here, so
            // setting colStart, colEnd, rowStart or rowEnd later leaves colSpan and rowSpan
            // unchanged.
            this._colSpan = _colEnd-_colStart + 1;
            this._rowSpan = _rowEnd -_rowStart+1;
            this._topPadding = topPadding;
            this._leftPadding = leftPadding;
        }

        public float colStart { get { return _colStart; } set { _colStart = value; } }
        public float colEnd { get { return _colEnd; } set { _colEnd = value; } }
        public float rowStart { get { return _rowStart; } set { _rowStart = value; } }
        public float rowEnd { get { return _rowEnd; } set { _rowEnd = value; } }
        public float rowSpan { get { return _rowSpan; } }
        public float colSpan { get { return _colSpan; } }
        public float TopPadding { get {return _topPadding;} }
        public float LeftPadding { get { return _leftPadding; } }
    }
}
