/*
 * Turns one worksheet chart into markup for a YUI chart: a YUIWebChat element whose text holds an
 * escaped HTML div and a script that builds the chart from a YUI DataSource. Init stores the
 * workbook, chart, sheet id and sheet name in static fields and returns one shared instance, so
 * Init must run before each chart. GetTaltanorV2WebChart and GenChart read only those statics.
 * GenChart first asks tryChartSupports whether the graph types can be drawn. It then joins script
 * pieces from the private helpers: data arrays, field schema, axes, the chart constructor with its
 * series list, and a style block. Any exception is logged and gives an empty string.
 */
namespace Taltanor.WebChart.YUI
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Security;
    using System.Text;
    using Taltanor.WebChart.Util;

    /// <summary>
    /// Has no instance state; every member reads the statics below, which each Init call overwrites
    /// for all callers.
    /// </summary>
    internal class YUIChartFactory : IChartFactory
    {
        /// <summary>
        /// The single instance handed out by Init, created on the first call and reused after that.
        /// </summary>
        private static YUIChartFactory _YUIChartFactory;
        /// <summary>
        /// Workbook whose formats.formatCollection is searched for axis number formats in GenChart.
        /// </summary>
        private static TaltanorUtil.workbook _Workbook;
        /// <summary>
        /// Chart currently being rendered; every method reads its Chart, Index, position and cell
        /// anchors.
        /// </summary>
        private static WebChart _WebChart;
        private static short _shtSheetID;
        private static string _strSheetName;

        /// <summary>
        /// Private, so the only way to get an instance is through Init.
        /// </summary>
        private YUIChartFactory()
        {

        }

        /// <summary>
        /// Overwrites all four statics on every call, even when the shared instance already exists,
        /// so the returned object always renders the most recent chart. Two charts prepared one
        /// after the other before rendering both render the second.
        /// </summary>
        public static YUIChartFactory Init(ref TaltanorUtil.workbook objWorkbook, ref WebChart webChart, short shtSheetID, string strSheetName)
        {
            YUIChartFactory._Workbook = objWorkbook;
            YUIChartFactory._WebChart = webChart;
            YUIChartFactory._shtSheetID = shtSheetID;
            YUIChartFactory._strSheetName = strSheetName;
            if (YUIChartFactory._YUIChartFactory == null)
                YUIChartFactory._YUIChartFactory = new YUIChartFactory();
            return YUIChartFactory._YUIChartFactory;
        }

        #region IChartFactory Members

        /// <summary>
        /// Fills the entity's metadata from the current static chart, then calls GenChart for its
        /// markup in Value. tryChartSupports runs here for the support flag and runs again inside
        /// GenChart.
        /// </summary>
        public TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, TaltanorUtil.formats collFormats)
        {
            TaltanorV2WebChart entity = new TaltanorV2WebChart();
            Chart oChart = _WebChart.Chart;
            string strUnCtp;
            // The id passed here is the same "S<sheet>C<chart>" string GenChart uses for the div,
            // so the metadata and the markup refer to the same element. The support flag comes
            // from tryChartSupports; the unsupported type name it returns is not used here.
            entity.setDescription(_shtSheetID, getWebChartID(_shtSheetID, _WebChart.Index), _strSheetName, _WebChart.Index, _WebChart.Top, _WebChart.Left, tryChartSupports(ref oChart, out strUnCtp));
            entity.setLocation(_WebChart.tlcolumn, _WebChart.tlrow, _WebChart.brcolumn, _WebChart.brrow);
            entity.setPadding(_WebChart.tpadding, _WebChart.lpadding);
            entity.setFrameWorkName("YUI");
            entity.setType(_WebChart.Type, _WebChart.SubType1, _WebChart.SubType2);
            entity.setSize(WebChartHelper.adjChartSize(oChart.Height), WebChartHelper.adjChartSize(oChart.Width));
            entity.Value = GenChart();
            return entity;
        }

        /// <summary>
        /// Builds the whole chart markup in wrWebChart and copies it to wrGenerator only when a
        /// chart constructor was written. The HTML and script go inside the YUIWebChat element as
        /// escaped text (&amp;lt; &amp;gt;), so the element carries one text node that the consumer
        /// unescapes into HTML.
        /// </summary>
        public string GenChart()
        {
            StringBuilder wrGenerator = new StringBuilder();
            try
            {

                Chart oChart = _WebChart.Chart;
                string strUnCtp = null;
                // Holds the supported rendering, including the Support="YES" header. It is dropped
                // in favour of a Support="NO" element when no switch case below matches.
                StringBuilder wrWebChart = new StringBuilder();

                // SecurityElement.Escape keeps quotes and angle brackets in the sheet name from
                // breaking the attribute. Top and Left go through adjPosition here but not in the
                // Support="NO" fallbacks further down.
                wrWebChart.Append("<YUIWebChat sheetID=\"" + YUIChartFactory._shtSheetID +
                                               "\" SheetName=\"" + SecurityElement.Escape(YUIChartFactory._strSheetName) +
                                               "\" chartID=\"" + YUIChartFactory._WebChart.Index +
                                               "\" Top=\"" + WebChartHelper.adjPosition(YUIChartFactory._WebChart.Top) +
                                               "\" Left=\"" + WebChartHelper.adjPosition(YUIChartFactory._WebChart.Left) +
                                               "\" Support=\"YES\">");

                string strChartdivID = YUIChartFactory.getWebChartID(YUIChartFactory._shtSheetID, YUIChartFactory._WebChart.Index);
                bool bolSupport = false;

                // The chart div is placed 45 px below the adjusted chart top, whether or not the
                // chart has a title.
                float fTop = (string.IsNullOrEmpty(oChart.Title.Caption.Data)) ?
                             WebChartHelper.adjPosition(YUIChartFactory._WebChart.Top) + 45 :
                             WebChartHelper.adjPosition(YUIChartFactory._WebChart.Top) + 45;

                // The height comes from getChartHeight, which takes 16 px off for a title, so the
                // title div and the chart together fit the original height.
                wrWebChart.Append("&lt;div style=\"width:" + WebChartHelper.adjChartSize(oChart.Width) +
                                                "px; height:" + getChartHeight(ref oChart) +
                                                "px;top:" + fTop +
                                                "px;left:" + WebChartHelper.adjPosition(YUIChartFactory._WebChart.Left) +
                                                "px;position:absolute;\"&gt;");

                wrWebChart.Append(YUIChartFactory.getChartTitleFormatted(ref oChart));

                // YUI renders into this inner div by its id, replacing the text inside it. The
                // text shows only if the chart cannot load.
                wrWebChart.Append("&lt;div id=\"" + strChartdivID + "\"&gt;" +
                             "Unable to load Flash content. The YUI Charts Control requires Flash Player 9.0.45 or higher. " +
                             "You can download the latest version of Flash Player from the " +
                             "&lt;a href=\"http://www.adobe.com/go/getflashplayer\"&gt;Adobe Flash Player Download Center" +
                             "&lt;/a&gt;" +
                             "&lt;/div&gt;" +
                             "&lt;/div&gt;");
                if (tryChartSupports(ref oChart, out strUnCtp))
                {
                    // Wraps the chart creation in a function named from the div id, for example
                    // chart_S2C5, so each chart on a page gets its own entry point. The SWF path
                    // is relative to the page.
                    wrWebChart.Append("&lt;script type=\"text/javascript\"&gt;\n" + "function chart_" + strChartdivID + "()\n" + "{\n" + "YAHOO.widget.Chart.SWFURL = \"support/charts.swf\";");
                    // Global name such as YAHOO.dsS2C5. It is unique per sheet and chart, so
                    // several charts on one page do not overwrite each other's data.
                    string strDataSource = "YAHOO.ds" + strChartdivID;

                    // Total series over all graphs; it sets how many value fields the schema below
                    // declares.
                    short shtSeriesCount = (short)getSeriesCount(ref oChart);
                    // These two helpers declare seriesCategoryid and arrSeriesValueid.
                    // getFormatSeriesData reads both in the next statement, so they must be
                    // appended before it.
                    wrWebChart.Append(getJSSeriesCategoryid(ref oChart));
                    wrWebChart.Append(getJSarrSeriesValueid(ref oChart));

                    // For Bar and Pie the data array is reversed in the browser. getGraphSeriesDef
                    // reverses pie slice colors to match.
                    if (oChart.PlotArea.GraphCollection[0].Type == "Bar" || oChart.PlotArea.GraphCollection[0].Type == "Pie")
                    {
                        wrWebChart.Append(strDataSource + " =  getFormatSeriesData(" + YUIChartFactory._shtSheetID + "," + YUIChartFactory._WebChart.Index +
                                          ",arrSeriesValueid,seriesCategoryid).reverse();");
                    }
                    else
                    {
                        wrWebChart.Append(strDataSource + " =  getFormatSeriesData(" + YUIChartFactory._shtSheetID + "," + YUIChartFactory._WebChart.Index +
                                          ",arrSeriesValueid,seriesCategoryid);");
                    }

                    wrWebChart.Append("var myDataSource = new YAHOO.util.DataSource(" + strDataSource + " );");

                    wrWebChart.Append("myDataSource.responseType = YAHOO.util.DataSource.TYPE_JSARRAY;");
                    wrWebChart.Append("myDataSource.responseSchema = \n{\nfields: [");
                    // The loop is inclusive, so it declares count+1 fields: series0 for categories
                    // and series1..seriesN for values. With 2 series the schema is
                    // "series0","series1","series2", matching getSeriesDef, which numbers series
                    // from 1.
                    for (int i = 0; i <= shtSeriesCount; i++)
                    {
                        string strFmc = "\"series" + i + "\"";
                        if (i < shtSeriesCount)
                            strFmc += ",";
                        wrWebChart.Append(strFmc);
                    }
                    wrWebChart.Append("]\n};");

                    // numericAxis and categoryAxis are declared only when the chart has axes. The
                    // Line, Bar and Column constructors below refer to them.
                    if (oChart.PlotArea.AxisCollection.Count > 0)
                    {
                        wrWebChart.Append("var numericAxis = new YAHOO.widget.NumericAxis();");
                        // getCrossingAxis gives the crossing value of axis 1, written in invariant
                        // culture so the script gets a dot decimal separator.
                        wrWebChart.Append("numericAxis.minimum = " + getCrossingAxis(ref oChart) + ";");
                        // Axis titles go inside a double-quoted JS literal, so escapeJSString
                        // escapes quotes, backslashes and markup characters.
                        wrWebChart.Append("numericAxis.title = \"" + escapeJSString(getValueAxisTitle(ref oChart)) + "\";");
                        wrWebChart.Append("var categoryAxis = new YAHOO.widget.CategoryAxis();\n" +
                                        "categoryAxis.title = \"" + escapeJSString(getCategoryAxisTitle(ref oChart)) + "\";");

                        /* Using a number format for the axis */
                        foreach (Axis obj in oChart.PlotArea.AxisCollection)
                        {
                            // AxisID 0 is handled as the category axis, AxisID 1 as the value
                            // axis.
                            if (obj.AxisID == 0)
                            {
                                if (!string.IsNullOrEmpty(obj.Number.FormatString))
                                {
                                    // The default "var fmt=[];" is written only when no workbook
                                    // format matches. It keeps fmt defined for the formatter built
                                    // after the loop. On a match the text is cleared, because the
                                    // match already wrote its own var fmt.
                                    string strXaxisFormats = "var fmt=[];";
                                    foreach (TaltanorUtil.format objFormat in (ArrayList)_Workbook.formats.formatCollection)
                                    {
                                        // Backslashes are removed from both names before
                                        // comparing, so a format written as 0\.00 matches one
                                        // named 0.00. Only the first match is used.
                                        if (obj.Number.FormatString.Replace("\\", "") == objFormat.name.Replace("\\", ""))
                                        {
                                            wrWebChart.Append("var fmt=" + objFormat.cmds);
                                            wrWebChart.Append(";numericAxis.labelFunction = function(value){return eedatefmt(fmt,value)};");
                                            strXaxisFormats = string.Empty;
                                            break;
                                        }
                                    }
                                   wrWebChart.Append(strXaxisFormats);
                                   // Named formatter, for example YAHOO.formatS2C5XAxis, that
                                   // applies fmt to category labels. The same fmt also drives
                                   // numericAxis when a match was found.
                                   string strXaxisFormatter = "YAHOO.format" + strChartdivID + "XAxis";
                                    wrWebChart.Append(strXaxisFormatter + " = function(value){return eedatefmt(fmt,value);}\n" +
                                                      "categoryAxis.labelFunction = " + strXaxisFormatter + ";");
                                }
                            }

                            // Value axis: a matching workbook format sets only the numericAxis
                            // label function, and nothing is written when there is no match.
                            if (obj.AxisID == 1)
                            {
                                if (!string.IsNullOrEmpty(obj.Number.FormatString))
                                {
                                    foreach (TaltanorUtil.format objFormat in (ArrayList)_Workbook.formats.formatCollection)
                                    {
                                        if (obj.Number.FormatString.Replace("\\", "") == objFormat.name.Replace("\\", ""))
                                        {
                                            wrWebChart.Append("var fmt=" + objFormat.cmds);
                                            wrWebChart.Append(";numericAxis.labelFunction = function(value){return eedatefmt(fmt,value)};");
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                    }

                    if (oChart.PlotArea.GraphCollection.Count > 0)
                    {
                        // Only the first graph picks the YUI chart class. Series of the other
                        // graphs are added as typed series by getSeriesDef.
                        Graph oGra = oChart.PlotArea.GraphCollection[0];
                        switch (oGra.Type)
                        {
                            case "Line":
                                wrWebChart.Append("var mychart = new YAHOO.widget.LineChart(\"" + strChartdivID + "\", myDataSource,\n" +
                                                    "{\nseries: " + getSeriesDef(ref oChart) + ",\n");
                                // Vertical layout: categories from series0 run along x and values
                                // along the numeric y axis.
                                wrWebChart.Append("xField: \"series0\",\n" + "yAxis: numericAxis,xAxis: categoryAxis,\n");
                                bolSupport = true;
                                break;
                            case "Bar":
                                // "100% Stacked" and "Stacked" produce the same output: a stacked
                                // chart with stacking enabled on the numeric axis.
                                if (oGra.SubTypeCollection[0] == "100% Stacked" || oGra.SubTypeCollection[0] == "Stacked")
                                {
                                    wrWebChart.Append("numericAxis.stackingEnabled = true;");
                                    wrWebChart.Append("var mychart = new YAHOO.widget.StackedBarChart(\"" + strChartdivID + "\", myDataSource,\n" +
                                                                "{\nseries: " + getSeriesDef(ref oChart) + ",\n");
                                }
                                else
                                {

                                    wrWebChart.Append("var mychart = new YAHOO.widget.BarChart(\"" + strChartdivID + "\", myDataSource,\n" +
                                                                "{\nseries: " + getSeriesDef(ref oChart) + ",\n");

                                }
                                // Bars are horizontal, so the axes swap: categories come from
                                // yField series0 on the y axis, and the numeric axis goes on x.
                                wrWebChart.Append("yField: \"series0\"," +
                                                  "xAxis: numericAxis,yAxis: categoryAxis,\n");

                                bolSupport = true;
                                break;
                            case "Pie":
                                // A pie takes slice labels from series0 and sizes from series1
                                // only. Its style comes from getGraphSeriesDef on this graph
                                // rather than from getSeriesDef.
                                wrWebChart.Append("var mychart = new YAHOO.widget.PieChart(\"" + strChartdivID + "\", myDataSource,\n" +
                                                   "{series:" + getGraphSeriesDef(ref oGra) +
                                                   "\n" +
                                                   ",dataField: \"series1\"," +
                                                   "categoryField: \"series0\"," 
                                                   );
                                bolSupport = true;
                                break;
                            case "Column":
                                if (oGra.SubTypeCollection[0] == "100% Stacked" || oGra.SubTypeCollection[0] == "Stacked")
                                {
                                    wrWebChart.Append("numericAxis.stackingEnabled = true;");
                                    wrWebChart.Append("var mychart = new YAHOO.widget.StackedColumnChart(\"" + strChartdivID + "\", myDataSource,\n" +
                                                                "{\nseries: " + getSeriesDef(ref oChart) + ",\n");
                                }
                                else
                                {
                                    wrWebChart.Append("var mychart = new YAHOO.widget.ColumnChart(\"" + strChartdivID + "\", myDataSource,\n" +
                                                                "{\nseries: " + getSeriesDef(ref oChart) + ",\n");
                                }
                                wrWebChart.Append("xField: \"series0\"," +
                                                    "yAxis: numericAxis,xAxis: categoryAxis,\n");
                                bolSupport = true;
                                break;
                        }
                    }

                    // Each case leaves the constructor's config object open, so the style object
                    // is appended inside it.
                    wrWebChart.Append("style:{");
                    string strAxis = formatAxis(ref oChart);
                    wrWebChart.Append(strAxis);
                    // A comma is needed before padding only when formatAxis wrote axis styles.
                    if (strAxis.Length > 0)
                        wrWebChart.Append(",padding: 10");
                    else
                        wrWebChart.Append("padding: 10");
                    //BEG FONT
                    if (oChart.ChartArea.Font.FontName.Length > 0)
                    {
                        wrWebChart.Append(",font:{");
                        if (oChart.ChartArea.Font.FontName.Length > 0) wrWebChart.Append("family:\"" + oChart.ChartArea.Font.FontName + "\"");
                        if (oChart.ChartArea.Font.ColorCode.Length > 0) wrWebChart.Append(",color:0x" + oChart.ChartArea.Font.ColorCode);
                        // adjFont enlarges the size by 20 percent, for example 10 becomes 12.
                        if (oChart.ChartArea.Font.Size > 0) wrWebChart.Append(",size:" + adjFont(oChart.ChartArea.Font.Size));
                        // Chart-area bold and italic are on only when the flag is the exact text
                        // "True".
                        if (oChart.ChartArea.Font.B == "True") wrWebChart.Append(",bold:true");
                        if (oChart.ChartArea.Font.I == "True") wrWebChart.Append(",italic:true");
                        wrWebChart.Append("}");
                    }
                    //END FONT

                    if (oChart.ChartArea.Border != null)
                    {
                        // A border style of "No Line" suppresses the border object completely.
                        if (oChart.ChartArea.Border.LineStyle != "No Line")
                        {
                            wrWebChart.Append(",border:{");
                            wrWebChart.Append("color:\"" + oChart.ChartArea.Border.ColorCode + "\"");
                            wrWebChart.Append(",size:" + oChart.ChartArea.Border.Weight);
                            wrWebChart.Append("}");
                        }
                    }
                    if (oChart.ChartArea.Interior != null)
                    {

                        if (oChart.ChartArea.Interior.ColorCode.Length > 0)
                            wrWebChart.Append(",background:{color:\"" + oChart.ChartArea.Interior.ColorCode + "\"}");
                    }
                    // The legend is written only when a placement is set. The placement is
                    // lowercased for YUI's display option, for example "Bottom" becomes "bottom".
                    if (oChart.Legend != null)
                    {
                        if (!string.IsNullOrEmpty(oChart.Legend.Placement))
                        {
                            if (oChart.Legend.Placement.Length > 0)
                            {
                                wrWebChart.Append(",\nlegend:{display: \"" + oChart.Legend.Placement.ToLower() +
                                                    "\",padding: 5" +
                                                    ",spacing: 2,font:{family: \"" + oChart.Legend.Font.FontName + "\"" +
                                                    ",size:" + adjFont(oChart.Legend.Font.Size) +
                                                    ",color:0x" + oChart.Legend.Font.ColorCode);
                                if (oChart.Legend.Font.B != null)
                                    wrWebChart.Append(",bold:true");
                                if (oChart.Legend.Font.I != null)
                                    wrWebChart.Append(",italic:true");
                                wrWebChart.Append("}");
                            }
                            if (oChart.Legend.Border != null)
                            {


                                wrWebChart.Append(",border:{" +
                                                  "color:\"" + oChart.Legend.Border.ColorCode + "\"" +
                                                  ",size:" + oChart.Legend.Border.Weight + "}");
                            }
                            if (oChart.Legend.Interior != null)
                            {
                                if (oChart.Legend.Interior.ColorCode.Length > 0)
                                    wrWebChart.Append(",background: {color:\"" + oChart.Legend.Interior.ColorCode + "\"}");
                            }
                            // Closes the legend object opened above; the style object itself is
                            // closed on the next append.
                            wrWebChart.Append("}");
                        }
                    }
                    wrWebChart.Append("},");

                    // Closes the config object, the constructor call and the chart_ function. The
                    // JS comment ends at the newline, so the expressInstall option after it is
                    // still read.
                    wrWebChart.Append("//only needed for flash player express install\n" +
                                        "expressInstall: \"assets/expressinstall.swf\"\n" +
                                        "});\n" +
                                        "}");
                    wrWebChart.Append("&lt;/script&gt;");

                    wrWebChart.Append("</YUIWebChat>");

                    // bolSupport is set only inside the switch cases. When the first graph's type
                    // matches no case, the built script is discarded and a Support="NO" element is
                    // written instead.
                    if (bolSupport)
                    {
                        wrGenerator.Append(wrWebChart);
                    }
                    else
                    {
                        // Fallback element with an escaped span message. It has no SheetName, and
                        // Top and Left are written unadjusted.
                        wrGenerator.Append("<YUIWebChat sheetID=\"" + YUIChartFactory._shtSheetID +
                                                       "\" chartID=\"" + YUIChartFactory._WebChart.Index +
                                                       "\" Top=\"" + YUIChartFactory._WebChart.Top +
                                                       "\" Left=\"" + YUIChartFactory._WebChart.Left +
                                                       "\" Support=\"NO\">&lt;span&gt; This Chart is not Supported. &lt;/span&gt; </YUIWebChat>");
                    }
                }
                else
                {
                    // Reached when tryChartSupports rejects the graph types. The rejected type
                    // name from its out parameter is logged as a warning.
                    TaltanorUtil.TaltanorError.WriteErrorEntry(null, "Chart type :[" + strUnCtp + "] not supported by the standard edition", "warning");
                    wrGenerator.Append("<YUIWebChat sheetID=\"" + YUIChartFactory._shtSheetID +
                                       "\" chartID=\"" + YUIChartFactory._WebChart.Index +
                                       "\" Top=\"" + YUIChartFactory._WebChart.Top +
                                       "\" Left=\"" + YUIChartFactory._WebChart.Left +
                                       "\" Support=\"NO\">&lt;span&gt; This Chart is not Supported. &lt;/span&gt; </YUIWebChat>");
                }
                // Appended after the chart element on every path that does not throw.
                wrGenerator.Append("</YUIWebCharts>");
            }
            catch (System.Exception ex)
            {
                // Any exception while building, for example int.Parse on a tick orientation in
                // formatAxis or a null member of the chart, logs two warnings and returns an empty
                // string. Partial output is discarded.
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, "Chart is not in proper format, please redo the chart and try again.\n", "warning");
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.Message, "warning");
                return String.Empty;
            }
            return wrGenerator.ToString();

        }

        /// <summary>
        /// Builds the element id from the sheet and chart index, for example sheet 2 chart 5 gives
        /// "S2C5". It is used for the div id and the script names.
        /// </summary>
        private static string getWebChartID(short shtSIndx, short shtCIndx)
        {
            return "S" + shtSIndx + "C" + shtCIndx;
        }

        /// <summary>
        /// Escapes twice because the text passes through two markup layers. "A&amp;B" becomes
        /// "A&amp;amp;amp;B"; after the YUIWebChat text is unescaped it is "A&amp;amp;B", which the
        /// browser shows as "A&amp;B". Null stays null.
        /// </summary>
        private static string escapeMarkupText(string strText)
        {
            if (strText == null)
                return null;
            return SecurityElement.Escape(SecurityElement.Escape(strText));
        }

        /// <summary>
        /// Escapes text for a JS string literal in either quote style: backslash, both quotes, CR
        /// and LF get backslash escapes. Null returns null.
        /// </summary>
        private static string escapeJSString(string strText)
        {
            if (strText == null)
                return null;
            StringBuilder sb = new StringBuilder(strText.Length);
            foreach (char c in strText)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    default:
                        if (c < 0x20 || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
                            sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns null when the caption is null or empty. GenChart appends that null, which adds
        /// nothing.
        /// </summary>
        private static string getChartTitleFormatted(ref Chart objChart)
        {
            string title = null;
            if (objChart.Title.Caption.Data != null)
            {
                if (objChart.Title.Caption.Data.Length > 0)
                {
                    // The title uses the chart-area font family at a fixed size of 12, which fits
                    // the fixed 16 px that getChartHeight reserves.
                    title = "&lt;div  style = \"" +
                                   //Font Family
                                   "font-family: " + objChart.ChartArea.Font.FontName +
                                   //Font size
                                   "; font-size: 12";

                    // This is an else-if chain, so at most one of bold or italic is written.
                    if (objChart.Title.Font.B != null)
                    {
                        title += "; font-weight: bold;";
                    }
                    else if (objChart.Title.Font.I != null)
                    {
                        title += "; font-style: italic; ";

                    }
                    else if (objChart.Title.Font.I != null && objChart.Title.Font.B != null)
                    {
                        title += ";font-weight:bold; font-style:italic;";
                    }
                    else
                        title += ";";
                    title = title +
                                       ";height:16;text-align:center;" +
                                       "\"&gt;" +
                                       escapeMarkupText(objChart.Title.Caption.Data) +
                                       "&lt;/div&gt;";
                }
            }
            return title;
        }

        /// <summary>
        /// Declares arrSeriesValueid as a flat JS array over every series of every graph, in graph
        /// order, separated by commas.
        /// </summary>
        private static string getJSarrSeriesValueid(ref Chart objChart)
        {
            StringBuilder wrarrSeriesValueid = new StringBuilder();
            wrarrSeriesValueid.Append("var arrSeriesValueid = [");

            int graphCount = objChart.PlotArea.GraphCollection.Count;

            for (int i = 0; i < graphCount; i++)
            {
                int sCnt = objChart.PlotArea.GraphCollection[i].SeriesCollection.Count;
                for (int j = 0; j < sCnt; j++)
                {
                    string strValue = objChart.PlotArea.GraphCollection[i].SeriesCollection[j].Value.Data;
                    // A value containing "{" is taken as a literal array: braces become brackets
                    // and the text is written unquoted, so "{1,2,3}" becomes [1,2,3]. Any other
                    // value is written as an escaped, quoted string.
                    if (strValue.Contains("{"))
                    {
                        strValue = strValue.Replace('{', '[');
                        strValue = strValue.Replace('}', ']');
                        wrarrSeriesValueid.Append(strValue);
                    }
                    else
                    {
                        wrarrSeriesValueid.Append("\"" + escapeJSString(strValue) + "\"");
                    }
                    if (j < sCnt - 1)
                        wrarrSeriesValueid.Append(",");
                }
                if (i < graphCount - 1)
                    wrarrSeriesValueid.Append(",");
            }

            wrarrSeriesValueid.Append("];");

            return wrarrSeriesValueid.ToString();
        }

        /// <summary>
        /// Returns an empty string when the chart has no graphs; otherwise the text starts with var
        /// arrSeriesCaptionid = [ and ends with ];.
        /// </summary>
        private static string getJSarrSeriesCaptionid(ref Chart objChart)
        {
            StringBuilder wrarrSeriesCaptionid = new StringBuilder();

            int graphCount = objChart.PlotArea.GraphCollection.Count;
            if (graphCount > 0)
            {
                wrarrSeriesCaptionid.Append("var arrSeriesCaptionid = [");

                for (int i = 0; i > graphCount; i++)
                {
                    int sCnt = objChart.PlotArea.GraphCollection[i].SeriesCollection.Count;
                    for (int j = 0; j <= sCnt; j++)
                    {
                        string strCaption = objChart.PlotArea.GraphCollection[i].SeriesCollection[j].Caption.Data;
                        if (strCaption.Contains("!$"))
                        {
                            wrarrSeriesCaptionid.Append("\"" + escapeJSString(strCaption) + "\"");
                        }
                        else
                        {
                            wrarrSeriesCaptionid.Append("[" + strCaption + "]");
                        }
                        if (j < sCnt - 1)
                            wrarrSeriesCaptionid.Append(",");
                    }
                    if (i < graphCount - 1)
                        wrarrSeriesCaptionid.Append(",");
                }

                wrarrSeriesCaptionid.Append("];");
            }
            return wrarrSeriesCaptionid.ToString();
        }

        /// <summary>
        /// Scans every series of every graph, and the last match wins. Returns null when no
        /// category contains "{" or "!$"; GenChart then appends nothing.
        /// </summary>
        private static string getJSSeriesCategoryid(ref Chart objChart)
        {
            string strseriesCategoryid = null;
            foreach (Graph objGraph in objChart.PlotArea.GraphCollection)
            {
                foreach (Series objS in objGraph.SeriesCollection)
                {
                    string strCategoryID = objS.Category.Data;
                    // Literal arrays are written unquoted with brackets, for example {"a","b"}
                    // becomes ["a","b"]. Text containing "!$" is written as an escaped, quoted
                    // string.
                    if (strCategoryID.Contains("{"))
                    {
                        strCategoryID = strCategoryID.Replace('{', '[');
                        strCategoryID = strCategoryID.Replace('}', ']');
                        strseriesCategoryid = "var seriesCategoryid=" + strCategoryID + ";";
                    }
                    else if (strCategoryID.Contains("!$"))
                    {
                        strseriesCategoryid = "var seriesCategoryid=\"" + escapeJSString(strCategoryID) + "\";";
                    }

                }
            }
            return strseriesCategoryid;
        }

        /// <summary>
        /// Builds the series option of the PieChart as one style object with slice colors. Graphs
        /// that are not Pie, or that have no series, give an empty string.
        /// </summary>
        private static string getGraphSeriesDef(ref Graph oGraph)
        {
            StringBuilder wrSeriesDef = new StringBuilder();
                 if (oGraph.Type == "Pie" && oGraph.SeriesCollection.Count >0){
                     wrSeriesDef.Append("[{style:{");
                     int shtPntCnt;
                     ArrayList clrContainer;
                     foreach (Series objS in oGraph.SeriesCollection)
                    {
                        // The border is written only when a color is set, and it ends with a comma
                        // because the colors array follows.
                        if(objS.Border.ColorCode != null){
                        wrSeriesDef.Append("border:{color:\"" + objS.Border.ColorCode + "\",size:" + objS.Border.Weight + "},");
                        }
                        shtPntCnt = objS.DataPointCollection.Count;
                        clrContainer = new ArrayList();
                        foreach (DataPoint objDataPoint in objS.DataPointCollection)
                        {
                            clrContainer.Add(objDataPoint.Interior.ColorCode);
                        }
                        // Reversed to match the .reverse() that GenChart applies to pie data, so
                        // each color stays with its slice.
                        clrContainer.Reverse();
                        wrSeriesDef.Append("colors:[");
                        foreach (string sfill in clrContainer)
                        {
                            wrSeriesDef.Append("\"" + sfill + "\"");
                            // A comma follows each color whose first position in the list is below
                            // the last data-point index.
                            if (clrContainer.IndexOf(sfill) < shtPntCnt - 1)
                                wrSeriesDef.Append(",");
                        }
                        wrSeriesDef.Append("]");
                         }
                         
                     wrSeriesDef.Append("}}]");
                 }
            return wrSeriesDef.ToString();
        }//end function

        /// <summary>
        /// Builds the JS array of series definitions, one object per series across all graphs. Each
        /// object has its data field, display name and colors, and field numbers start at 1 so that
        /// series0 stays the category field.
        /// </summary>
        private static string getSeriesDef(ref Chart objChart)
        {
            StringBuilder wrSeriesDef = new StringBuilder();
            bool bolYField = false;
            // Bar charts are horizontal, so their values bind to xField; every other first-graph
            // type binds values to yField.
            if (objChart.PlotArea.GraphCollection[0].Type != "Bar")
                bolYField = true;
            short shtYC = 0;
            wrSeriesDef.Append("[");
            int intSC = objChart.PlotArea.GraphCollection.Count;
            int intSerC ;
            foreach (Graph objGraph in objChart.PlotArea.GraphCollection)
            {
                intSerC = objGraph.SeriesCollection.Count;
                foreach (Series objS in objGraph.SeriesCollection)
                {
                    bool bolOtherType = false;
                    // Series of every graph after the first carry a type, for example type:
                    // "line", so YUI draws them as a combined chart on the first graph's axes.
                    if (objChart.PlotArea.GraphCollection.IndexOf(objGraph) > 0)
                    {
                        wrSeriesDef.Append("{type: \"" + objGraph.Type.ToLower() + "\",");
                        bolOtherType = true;
                    }
                    bool bolStyleWritten = false;
                    if (!bolOtherType)
                        wrSeriesDef.Append("{");
                    if (bolYField)
                    {
                        // Pre-increment, so the first series is series1, the second series2, and
                        // so on across all graphs, matching the schema fields built in GenChart.
                        wrSeriesDef.Append("yField: \"series" + (shtYC += 1) + "\"");
                    }
                    else
                    {
                        wrSeriesDef.Append("xField: \"series" + (shtYC += 1) + "\"");
                    }
                    // A caption containing "!$" is passed as a quoted string to fed.getCaption in
                    // the browser. Any other caption is inserted unquoted as a JS expression.
                    if (objS.Caption.Data.Contains("!$"))
                    {
                        wrSeriesDef.Append(",displayName: fed.getCaption('" + escapeJSString(objS.Caption.Data) + "')");
                    }
                    else
                    {
                        wrSeriesDef.Append(",displayName: " + objS.Caption.Data);
                    }

                    wrSeriesDef.Append(",style:{");
                    if (objS.Border.ColorCode != null)
                    {
                        if (bolStyleWritten)
                        {
                            wrSeriesDef.Append(",borderColor: \"" + objS.Border.ColorCode + "\"");
                            bolStyleWritten = true;
                        }
                        else
                        {
                            wrSeriesDef.Append("borderColor: \"" + objS.Border.ColorCode + "\"");
                            bolStyleWritten = true;
                        }
                    }

                    // The fill color comes from Interior only when the series has neither a line
                    // color nor a marker background color. Otherwise the line color is used as
                    // both color and lineColor.
                    if (objS.Line.ColorCode == null && objS.Marker.BGColorCode == null)
                    {
                        if (objS.Interior != null)
                            if (objS.Interior.ColorCode != null)
                                if (objS.Interior.ColorCode.Length > 0)
                                {
                                    if (bolStyleWritten)
                                    {
                                        wrSeriesDef.Append(",color: \"" + objS.Interior.ColorCode + "\"");
                                    }
                                    else
                                    {
                                        wrSeriesDef.Append("color: \"" + objS.Interior.ColorCode + "\"");
                                    }
                                }
                    }
                    else
                    {
                        if (objS.Line.ColorCode != null)
                            if (objS.Line.ColorCode.Length > 0)
                            {
                                if (bolStyleWritten)
                                {
                                    wrSeriesDef.Append(",color: \"" + objS.Line.ColorCode + "\"");
                                    wrSeriesDef.Append(",lineColor: \"" + objS.Line.ColorCode + "\"");
                                }
                                else
                                {
                                    wrSeriesDef.Append("color: \"" + objS.Line.ColorCode + "\"");
                                    wrSeriesDef.Append(",lineColor: \"" + objS.Line.ColorCode + "\"");
                                }
                            }
                    }
                    wrSeriesDef.Append("}}");

                    // Commas go between series within a graph and between graphs, based on each
                    // item's position in its collection.
                    if (objGraph.SeriesCollection.IndexOf(objS) < intSerC - 1)
                        wrSeriesDef.Append(",");
                }

                if (objChart.PlotArea.GraphCollection.IndexOf(objGraph) < intSC - 1)
                    wrSeriesDef.Append(",");
            }

            wrSeriesDef.Append("]");
            return wrSeriesDef.ToString();
        }

        /// <summary>
        /// Sum of series counts over all graphs; zero when there are no graphs.
        /// </summary>
        private static int getSeriesCount(ref Chart objChart)
        {
            int intCnt = 0;
            foreach (Graph objGraph in objChart.PlotArea.GraphCollection)
            {
                intCnt += objGraph.SeriesCollection.Count;
            }
            return intCnt;
        }

        /// <summary>
        /// Only Bar, Column and Pie pass. With several graphs every graph's type must be in the
        /// list; with one graph, the type of graph 0 decides. At least one graph is expected,
        /// because graph 0 is read directly.
        /// </summary>
        private static bool tryChartSupports(ref Chart oChart, out string strChartType)
        {
            strChartType = null;
            string[] strSupported = {
                                 "Bar"
                                ,"Column"
                                ,"Pie"
                                };
            bool bolSup = false;
            if (oChart.PlotArea.GraphCollection.Count > 1)
            {
                bool bolGra = false;
                foreach (Graph obj in oChart.PlotArea.GraphCollection)
                {
                    foreach (string strST in strSupported)
                    {
                        // bolGra ends true for this graph only when one of the names matched. A
                        // graph with no match stops the outer loop with bolGra false.
                        bolGra = obj.Type.Equals(strST);
                        if (bolGra)
                            break;
                    }
                    if (!bolGra)
                        break;
                }
                bolSup = bolGra;
            }
            else
            {
                foreach (string strST in strSupported)
                {
                    bolSup = oChart.PlotArea.GraphCollection[0].Type.Equals(strST);
                    if (bolSup)
                        break;
                }
            }
            // When unsupported, the out parameter gets the type of the first graph, which may not
            // be the graph that failed.
            if (!bolSup)
                strChartType = oChart.PlotArea.GraphCollection[0].Type;
            return bolSup;
        }

        /// <summary>
        /// Adds 20 percent: a size of 10 gives 10 + 200/100 = 12, and a size of 0 or less gives 0.
        /// </summary>
        private static float adjFont(float fSize)
        {
            return (fSize > 0 ? fSize + ((fSize * 20) / (100)) : 0);
        }

        /// <summary>
        /// Subtracts a fixed 16 px for a non-empty title, for example an adjusted height of 300
        /// gives 284. With no title the full adjusted height is returned.
        /// </summary>
        private static float getChartHeight(ref Chart oChart)
        {
            float fH = WebChartHelper.adjChartSize(oChart.Height);
            float fTitleH = fH;
            if (oChart.Title.Caption.Data != null)
            {
                if (oChart.Title.Caption.Data.Length > 0)
                {
                    //Got issue when a chart with bigger height due to large font size.
                    //Decide to force a fixed height of 16 for Title
                    fTitleH = fH - 16;
                }
            }
            else
                fTitleH = fH;
            return fTitleH;
        }

        /// <summary>
        /// Writes the xAxis and yAxis style objects for the style block. Nothing is written unless
        /// there are at least two axes. Each object carries label and title rotation, line color,
        /// gridlines and tick marks.
        /// </summary>
        private static string formatAxis(ref Chart oChart)
        {
            StringBuilder fmAx = new StringBuilder();
            if (oChart.PlotArea.GraphCollection.Count > 0)
            {
                Axis oAxi;
                // For Bar charts axis 1 styles xAxis and axis 0 styles yAxis, the mirror of the
                // other chart types, because bars are horizontal.
                if (oChart.PlotArea.GraphCollection[0].Type == "Bar")
                {
                    if (oChart.PlotArea.AxisCollection.Count > 1)
                    {
                        foreach (object obj in oChart.PlotArea.AxisCollection)
                        {
                            oAxi = (Axis)obj;
                            if (oChart.PlotArea.GraphCollection[0].Type == "Bar")
                            {
                                if (oAxi.AxisID==0 || oAxi.AxisID ==1)
                                {
                                    // The comma depends on the axis's position in the whole axis
                                    // collection, so one is written before every handled axis
                                    // after the first.
                                    if (oChart.PlotArea.AxisCollection.IndexOf(oAxi) > 0)
                                        fmAx.Append(",");
                                    if (oAxi.AxisID == 1)
                                    {
                                        // Rotations are negated for YUI, so a tick orientation of
                                        // "45" gives labelRotation:-45. int.Parse throws on text
                                        // that is not an integer, and GenChart catches it.
                                        fmAx.Append("xAxis:{labelRotation:" + (-int.Parse(oAxi.TickLabelOrientation)) +
                                                                                      ",titleRotation:" + (-oAxi.Title.AxisTitleOrientation) +
                                                                                      ",color:\"" + oAxi.Line.ColorCode + "\"");
                                        if (oAxi.MajorGridlines != null)
                                        {
                                            MajorGridlines objMajorG = oAxi.MajorGridlines;
                                            fmAx.Append(",majorGridLines:{color:\"" + objMajorG.ColorCode +
                                                            "\",size:" + objMajorG.Weight + "}");
                                        }
                                        if (oAxi.MajorTickMark != null)
                                        {
                                            // Tick marks use the axis line color; the tick mark
                                            // setting is lowercased for display.
                                            fmAx.Append(",majorTicks:{color:\"" + oAxi.Line.ColorCode +
                                                            "\",display:\"" + oAxi.MajorTickMark.ToLower() + "\"}");
                                        }
                                        if (oAxi.MinorGridlines != null)
                                        {
                                            MinorGridlines objMinorG = oAxi.MinorGridlines;
                                            fmAx.Append(",minorGridLines:{color:\"" + objMinorG.ColorCode +
                                                            "\",size:" + objMinorG.Weight + "}");
                                        }
                                        if (oAxi.MinorTickMark != null)
                                        {
                                            fmAx.Append(",minorTicks:{color:\"" + oAxi.Line.ColorCode +
                                                            "\",display:\"" + oAxi.MinorTickMark.ToLower() + "\"}");
                                        }

                                        fmAx.Append("}");
                                    }
                                    else if (oAxi.AxisID == 0)
                                    {
                                        fmAx.Append("yAxis:{labelRotation:" + (-int.Parse(oAxi.TickLabelOrientation)) +
                                                                      ",titleRotation:" + (-oAxi.Title.AxisTitleOrientation) +
                                                                      ",color:\"" + oAxi.Line.ColorCode + "\"");
                                        if (oAxi.MajorGridlines != null)
                                        {
                                            MajorGridlines objMajorG = oAxi.MajorGridlines;
                                            fmAx.Append(",majorGridLines:{color:\"" + objMajorG.ColorCode +
                                                            "\",size:" + objMajorG.Weight + "}");
                                        }
                                        if (oAxi.MajorTickMark != null)
                                        {
                                            fmAx.Append(",majorTicks:{color:\"" + oAxi.Line.ColorCode +
                                                            "\",display:\"" + oAxi.MajorTickMark.ToLower() + "\"}");
                                        }
                                        if (oAxi.MinorGridlines != null)
                                        {
                                            MinorGridlines objMinorG = oAxi.MinorGridlines;
                                            fmAx.Append(",minorGridLines:{color:\"" + objMinorG.ColorCode +
                                                            "\",size:" + objMinorG.Weight + "}");
                                        }
                                        if (oAxi.MinorTickMark != null)
                                        {
                                            fmAx.Append(",minorTicks:{color:\"" + oAxi.Line.ColorCode +
                                                            "\",display:\"" + oAxi.MinorTickMark.ToLower() + "\"}");
                                        }
                                        fmAx.Append("}");
                                    }
                                }
                            }
                        }
                    }
                }
                else if (oChart.PlotArea.AxisCollection.Count > 1)
                {
                    // Every type except Bar: axis 0 becomes xAxis and axis 1 becomes yAxis.
                    foreach (object obj in oChart.PlotArea.AxisCollection)
                    {
                        oAxi = (Axis)obj;
                        if (oAxi.AxisID == 0 || oAxi.AxisID == 1)
                        {
                            if (oChart.PlotArea.AxisCollection.IndexOf(oAxi) > 0)
                                fmAx.Append(",");
                            if (oAxi.AxisID == 0)
                            {
                                fmAx.Append("xAxis:{labelRotation:" + (-int.Parse(oAxi.TickLabelOrientation)) +
                                                                              ",titleRotation:" + (-oAxi.Title.AxisTitleOrientation) +
                                                                              ",color:\"" + oAxi.Line.ColorCode + "\"");
                                if (oAxi.MajorGridlines != null)
                                {
                                    MajorGridlines objMajorG = oAxi.MajorGridlines;
                                    fmAx.Append(",majorGridLines:{color:\"" + objMajorG.ColorCode +
                                                    "\",size:" + objMajorG.Weight + "}");
                                }
                                if (oAxi.MajorTickMark != null)
                                {
                                    fmAx.Append(",majorTicks:{color:\"" + oAxi.Line.ColorCode +
                                                    "\",display:\"" + oAxi.MajorTickMark.ToLower() + "\"}");
                                }
                                if (oAxi.MinorGridlines != null)
                                {
                                    MinorGridlines objMinorG = oAxi.MinorGridlines;
                                    fmAx.Append(",minorGridLines:{color:\"" + objMinorG.ColorCode +
                                                    "\",size:" + objMinorG.Weight + "}");
                                }
                                if (oAxi.MinorTickMark != null)
                                {
                                    fmAx.Append(",minorTicks:{color:\"" + oAxi.Line.ColorCode +
                                                    "\",display:\"" + oAxi.MinorTickMark.ToLower() + "\"}");
                                }

                                fmAx.Append("}");
                            }
                            else if (oAxi.AxisID == 1)
                            {
                                fmAx.Append("yAxis:{labelRotation:" + (-int.Parse(oAxi.TickLabelOrientation)) +
                                                              ",titleRotation:" + (-oAxi.Title.AxisTitleOrientation) +
                                                              ",color:\"" + oAxi.Line.ColorCode + "\"");
                                if (oAxi.MajorGridlines != null)
                                {
                                    MajorGridlines objMajorG = oAxi.MajorGridlines;
                                    fmAx.Append(",majorGridLines:{color:\"" + objMajorG.ColorCode +
                                                    "\",size:" + objMajorG.Weight + "}");
                                }
                                if (oAxi.MajorTickMark != null)
                                {
                                    fmAx.Append(",majorTicks:{color:\"" + oAxi.Line.ColorCode +
                                                    "\",display:\"" + oAxi.MajorTickMark.ToLower() + "\"}");
                                }
                                if (oAxi.MinorGridlines != null)
                                {
                                    MinorGridlines objMinorG = oAxi.MinorGridlines;
                                    fmAx.Append(",minorGridLines:{color:\"" + objMinorG.ColorCode +
                                                    "\",size:" + objMinorG.Weight + "}");
                                }
                                if (oAxi.MinorTickMark != null)
                                {
                                    fmAx.Append(",minorTicks:{color:\"" + oAxi.Line.ColorCode +
                                                    "\",display:\"" + oAxi.MinorTickMark.ToLower() + "\"}");
                                }
                                fmAx.Append("}");
                            }
                        }
                    }
                }
            }

            return fmAx.ToString();
        }

        /// <summary>
        /// Returns the crossing value of the first axis with AxisID 1 in invariant culture, for
        /// example 0.5 as "0.5". Returns an empty string when there is no such axis.
        /// </summary>
        private static string getCrossingAxis(ref Chart oChart)
        {
            string strCCT = "";
            foreach (Axis objA in oChart.PlotArea.AxisCollection)
            {
                if (objA.AxisID == 1)
                {
                    strCCT = objA.CrossingAxis.ToString(CultureInfo.InvariantCulture);
                    break;
                }
            }
            return strCCT;
        }

        /// <summary>
        /// Title of the category axis (AxisID 0). When several axes have id 0, the last one wins;
        /// null when there are none.
        /// </summary>
        private static string getCategoryAxisTitle(ref Chart oChart)
        {
            string strCAT = null;

            if (oChart.PlotArea.AxisCollection.Count > 0)
            {
                foreach (Axis objA in oChart.PlotArea.AxisCollection)
                {
                    if (objA.AxisID == 0)
                        strCAT = objA.Title.Caption.Data;
                }
            }
            return strCAT;
        }

        /// <summary>
        /// Title of the value axis (AxisID 1), read only when the chart has more than one axis.
        /// Null otherwise; escapeJSString keeps that null.
        /// </summary>
        private static string getValueAxisTitle(ref Chart oChart)
        {
            string strVAT = null;
            if (oChart.PlotArea.AxisCollection.Count > 1)
            {
                foreach (Axis objA in oChart.PlotArea.AxisCollection)
                {
                    if (objA.AxisID == 1)
                        strVAT = objA.Title.Caption.Data;
                }
            }
            return strVAT;
        }
        #endregion
    }

}
