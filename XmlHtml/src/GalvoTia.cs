/*
 * Turns pending web charts into HTML for a sheet, looking them up either by chart id or by
 * top-left cell position in the shared Program._TaltanorV2WebCharts collection. Every chart
 * handled is recorded in Program.collWebCharts. The id lookup also removes the chart from the
 * pending collection, while the position lookup leaves it there and sets IsChartAddInPage. The
 * position lookup places neighbouring charts by remembering the first anchored chart's
 * bottom-right cell and size, so a neighbour is only offset if it comes after its anchor in
 * collection order. Failures are logged as warnings and yield an empty string; ChartCoorSize holds
 * a row, column, height and width as floats.
 */
#pragma warning disable 1591

namespace XmlHtml
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Imaging;
    using System.Resources;
    using System.Text;
    using Taltanor;
    using Taltanor.WebChart;
    using BelroNor;
    using TaltanorUtil;
    using XmlHtml;
    using XmlHtml.MyUtils;

    /// <summary>
    /// GalvoTia class provides WebChart facility to render Charts
    /// </summary>
    public static class GalvoTia
    {
        /// <summary>
        /// GetChart function takes Chart Details such as sheet name and Chart Id to Populate Chart
        /// </summary>
        /// <param name="sheetname">sheet name from where chart to be populated.</param>
        /// <param name="chartid">Chart Id to be Populated</param>
        /// <returns>returns chart Div Tag</returns>
        public static string GetChart(string sheetname, int chartid)
        {
            // Stays empty when no chart matches or when the matching chart type is not supported
            // by Program.sscedition, so the caller gets an empty string in both cases.
            StringBuilder chartstring = new StringBuilder();
            try
            {
                foreach (TaltanorV2WebChart item in Program._TaltanorV2WebCharts.TaltanorV2WebChartCollection)
                {
                    // The stored sheet name is lowercased but sheetname is not, so callers must
                    // pass it in lower case for a match.
                    if (item.sheetName.ToLower() == sheetname && item.chartID == chartid)
                    {
                        ////FogbugzCase -503028
                        if (!TaltanorUtility.IsChartSupported(Program.sscedition, item.type.ToLower(), item.subType2))
                        {
                            // An unsupported chart is still consumed: it is recorded and taken out
                            // of the pending collection, but no markup is added for it.
                            Program.collWebCharts.Add(item);
                            Program._TaltanorV2WebCharts.TaltanorV2WebChartCollection.Remove(item);
                            // Stopping right after Remove ends enumeration of the collection that
                            // was just changed, and means at most one chart is handled per call.
                            break;
                        }

                        chartstring.AppendLine(item.Value);
                        Program.collWebCharts.Add(item);
                        Program._TaltanorV2WebCharts.TaltanorV2WebChartCollection.Remove(item);
                        break;
                    }
                }
                return chartstring.ToString();
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// GetChart function takes Chart Details such as sheet name and Chart Column,Row to Populate Chart
        /// </summary>
        /// <param name="sheetname">sheet name from where chart to be populated.</param>
        /// <param name="colstart">Chart Column Position to be Populated</param>
        /// <param name="rowstart">Chart Row Position to be Populated</param>
        /// <returns>returns chart Div Tag</returns>
        public static string GetChart(string sheetname, float colstart, float rowstart)
        {
            // Every chart is absolutely positioned inside this relatively positioned wrapper,
            // which is closed just before returning; the left and top offsets inserted below are
            // measured from it.
            StringBuilder chartstring = new StringBuilder("<div style=\"position:relative; margin:0; padding:0;\">");
            // fromRow, fromCol, fnHeight and fnWidth remember the bottom-right cell and size of
            // the anchor chart at (colstart, rowstart). Until that chart is found they are 0, so
            // the neighbour tests below also match charts whose top-left column or row is 0.
            float fromRow = 0.0f;
            float fromCol = 0.0f;
            float fnHeight = 0.0f;
            float fnWidth = 0.0f;
            // Ensures only the first supported chart at the anchor cell renders its real markup.
            bool flag = false;

            // Counts every matching chart, anchors and neighbours alike, for the overlap warning
            // at the end.
            int iChartCounter = 0;
            try
            {
                foreach (TaltanorV2WebChart item in Program._TaltanorV2WebCharts.TaltanorV2WebChartCollection)
                {
                    // A chart matches when it sits exactly at the anchor cell, when it starts on
                    // the anchor row at the anchor's bottom-right column (to its right), or when
                    // it starts in the anchor column at the anchor's bottom-right row (below it).
                    if (item.sheetName.ToLower() == sheetname &&
                        ((item.tlcol == colstart && item.tlrow == rowstart) ||
                        (item.tlrow == rowstart && item.tlcol == fromCol) ||
                        (item.tlcol == colstart && item.tlrow == fromRow)))
                    {
                        iChartCounter++;

                        string strvalue = String.Empty;
                        // When support is true the placeholder text is the edition message;
                        // otherwise it is the chart's own Message.
                        if (item.support == true)
                        {
                            strvalue = "This Chart is supported in Professional Edition only.";
                        }
                        else
                        {
                            strvalue = item.Message;
                        }

                        StringBuilder sbChartErrorText = new StringBuilder();
                        // Placeholder box sized to the chart with a 2px border, used wherever a
                        // chart cannot be drawn.
                        sbChartErrorText.AppendLine("<div style=\"width:" + item.width + "px; height:" + item.height + "px;position:absolute;border: 2px solid rgb(113, 114, 115);padding:5px;\">");
                        sbChartErrorText.AppendLine("<div id=\"" + item.DivId + "\">" + strvalue + "</div></div>");
                        sbChartErrorText.AppendLine("<script type=\"text/javascript\">");
                        // The placeholder also defines an empty chart_<DivId>(bFlag) function, so
                        // a function with that name exists even when the real chart is not
                        // rendered.
                        sbChartErrorText.AppendLine("function chart_" + item.DivId + "(bFlag){}");
                        sbChartErrorText.AppendLine("</script>");

                        if (item.support == true)
                        {
                            string chartType = item.type.ToLower();
                            string align = string.Empty;
                            string optstr = string.Empty;

                            ////Fogbugz case 502240
                            if (!TaltanorUtility.IsChartSupported(Program.sscedition, item.type, item.subType2))
                            {
                                // A chart type not allowed in Program.sscedition gets the
                                // placeholder and is recorded, and continue skips both the layout
                                // steps and the IsChartAddInPage flag below.
                                Program.collWebCharts.Add(item);
                                chartstring.AppendLine(sbChartErrorText.ToString());
                                continue;
                            }

                            // The anchor chart's bottom-right cell and size are saved here so that
                            // later neighbours can be positioned relative to it.
                            if (item.tlcol == colstart && item.tlrow == rowstart && flag == false)
                            {
                                chartstring.AppendLine(item.Value);
                                fromRow = item.brrow;
                                fromCol = item.brcol;
                                fnHeight = item.height;
                                fnWidth = item.width;
                                flag = true;
                            }
                            else
                            {
                                // A supported chart to the right of the anchor is shifted by the
                                // anchor width plus 10. For a 300px anchor, the text left:310; is
                                // inserted one character before the first '>' of its markup, which
                                // puts it inside a quoted style value that ends right at that '>'.
                                if (item.tlrow == rowstart && item.tlcol == fromCol)
                                {
                                    float tempcol = fnWidth + 10.0f;
                                    align = "left:" + tempcol + ";";
                                    string str = item.Value;
                                    optstr = str.Insert(str.IndexOf(">") - 1, align);
                                    chartstring.AppendLine(optstr);
                                }
                            }

                            // The chart is recorded whether or not markup was added; a supported
                            // chart below the anchor matches the filter but emits nothing here.
                            Program.collWebCharts.Add(item);
                        }
                        else
                        {
                            // For a chart whose support is false, the message is logged and the
                            // placeholder is drawn at the anchor, then copied with offsets for
                            // charts to the right and below.
                            TaltanorError.WriteErrorEntry(null, item.Message, "warning");
                            if (item.tlcol == colstart && item.tlrow == rowstart)
                            {
                                chartstring.AppendLine(sbChartErrorText.ToString());
                                // These values are set without checking flag, so a later chart at
                                // the same anchor cell overwrites the remembered size.
                                fromRow = item.brrow;
                                fromCol = item.brcol;
                                fnHeight = item.height;
                                fnWidth = item.width;
                            }

                            if (item.tlrow == rowstart && item.tlcol == fromCol)
                            {
                                // Right-hand neighbour: the placeholder's outer div gets
                                // left:<anchor width + 10>; inserted just before the quote that
                                // closes its style attribute.
                                float tempcol = fnWidth + 10.0f;
                                string align = "left:" + tempcol + ";";

                                string str = item.Value;

                                ////Fogbug case 413633
                                string optstr = sbChartErrorText.ToString().Insert(sbChartErrorText.ToString().IndexOf(">") - 1, align);

                                chartstring.AppendLine(optstr);
                            }

                            ////Fogbugz case 296056
                            if (item.tlcol == colstart && item.tlrow == fromRow)
                            {
                                // Neighbour below: the offset is the anchor height plus 15, so a
                                // 200px-high anchor yields top:215;.
                                float tempheight = fnHeight + 15.0f;
                                string align = "top:" + tempheight + ";";
                                string str = item.Value;
                                string optstr = sbChartErrorText.ToString().Insert(sbChartErrorText.ToString().IndexOf(">") - 1, align);
                                chartstring.AppendLine(optstr);
                            }

                            Program.collWebCharts.Add(item);
                        }

                        // Supported charts log a non-empty Message here; charts whose support is
                        // false were already logged above without this check.
                        if (string.IsNullOrEmpty(item.Message) == false && item.support == true)
                        {
                            TaltanorError.WriteErrorEntry(null, item.Message, "warning");
                        }

                        // Marks each matched chart that gets this far as placed on a page; unlike
                        // the id lookup, the chart is not removed from the collection.
                        item.IsChartAddInPage = true;
                    }
                }

                // For example, two charts at the same anchor cell make the count 2 and trigger the
                // warning; neighbours also add to the count.
                if (iChartCounter > 1)
                {
                    TaltanorError.WriteErrorEntry(null, string.Format("In Sheet {0} Column {1} Row {2}, {3} charts are placed so only one of them will be displayed.", sheetname, colstart, rowstart, iChartCounter), "warning");
                }

                chartstring.AppendLine("</div>");

                return chartstring.ToString();
            }
            catch (Exception ex)
            {
                // The partly built wrapper is dropped, so a failure yields no markup at all.
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }
    }

    /// <summary>
    /// ChartCoorSize class stores chart's coordinates information
    /// </summary>
    internal class ChartCoorSize
    {
        /// <summary>
        /// Plain holder for a chart's row, column, height and width as floats, set by the
        /// constructor and exposed through read-write properties.
        /// </summary>
        private float _fRow;
        private float _fCol;
        private float _fHeight;
        private float _fWidth;

        public ChartCoorSize(float fRow, float fCol, float fHeight, float fWidth)
        {
            this._fRow = fRow;
            this._fCol = fCol;
            this._fHeight = fHeight;
            this._fWidth = fWidth;
        }

        /// <summary>
        /// Gets or sets Row No. of a Chart
        /// </summary>
        public float Row
        {
            get { return this._fRow; }
            set { this._fRow = value; }
        }

        /// <summary>
        /// Gets or sets Col of a Chart
        /// </summary>
        public float Col
        {
            get { return this._fCol; }
            set { this._fCol = value; }
        }

        /// <summary>
        /// Gets or Sets Height of the Chart
        /// </summary>
        public float Height
        {
            get { return this._fHeight; }
            set { this._fHeight = value; }
        }

        /// <summary>
        /// Gets or sets Width of the Chart
        /// </summary>
        public float Width
        {
            get { return this._fWidth; }
            set { this._fWidth = value; }
        }
    }
}
