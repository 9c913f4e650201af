/*
 * Renders a parsed workbook as HTML. DisplayTabsBegin writes the tab strip and opens the content
 * containers, DisplayTables writes every worksheet as a table inside a tabs, panels, wizard or
 * accordion wrapper, and DisplayTabsEnd closes two of the divs left open. For each worksheet,
 * DisplayTables clears and refills a static list of chart positions, then walks the rows and
 * cells. Helper classes produce each cell's inputs, sliders, calendars, ratings, selects and
 * textareas, while this class writes the td markup, anchors, images, chart bodies and, for
 * wizards, the button row and breadcrumb. Most steps also write a plainer copy of the markup into
 * the shared Program.sbTemplate builder. The rating, star and tooltip counters and the list of
 * placed charts are never reset here, so they carry over from one call to the next.
 */
using System;
using System.Text;
using System.Collections;
using TaltanorUtil;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Drawing;

namespace XmlHtml
{
    /// <summary>
    /// All members are static, so the counters, lists and cached snippets below are shared by every
    /// caller in the process and keep their values between renderings.
    /// </summary>
    public static class TaltanorMgmt
    {
        /// <summary>
        /// Passed to TaltanorRating.GetRatingData and incremented together after each rated cell,
        /// so every rating written in the process gets the next number; nothing in this class
        /// resets either counter.
        /// </summary>
        public static int count_ratings = 0;
        public static int starid = 0;
        /// <summary>
        /// Holds the localized wizard button labels; each one goes through GetTitle, which falls
        /// back to an English default when a label is empty or a lone apostrophe.
        /// </summary>
        public static texts buttontitle;
        //tooltip count is only for naming anchor
        public static int tooltipcount = 0;
        //TALTANOR-1464
        public static int ExtraSpaceForSliderValue = 120;

        /// <summary>
        /// Name of the wizard button background image. The first wizard sheet sets it when it is
        /// empty, so later sheets keep that first choice, except for the single-sheet layout, which
        /// overwrites it directly.
        /// </summary>
        public static string boxedimage;
        /// <summary>
        /// Chart positions for the worksheet being rendered; DisplayTables clears it before each
        /// sheet, and StoreChartCoordinates adds only that sheet's charts.
        /// </summary>
        private static TaltanorChartCoordinatesGridCollection chartcoordinates = new TaltanorChartCoordinatesGridCollection();
        /// <summary>
        /// Keys of the form "worksheet={index};col={col};row={row}" for charts already written. The
        /// list is never cleared here, so a chart key is written at most once for the life of the
        /// process.
        /// </summary>
        private static ArrayList arrAddedCharts = new ArrayList();

        /// <summary>
        /// Holds control markup that must be written together with a button-style calendar; the
        /// cell loop puts the cell's input first and hands the list by ref to
        /// TaltanorUtility.WrapMultipleControls.
        /// </summary>
        public static List<string> ControlsBasket = new List<string>();

        /// <summary>
        /// JavaScript that runs FixChartLoadingInIE when that function exists; it is added to every
        /// tab, panel, accordion and wizard navigation handler. Each rendering method sets its own
        /// quoting before using it.
        /// </summary>
        private static string _swfLoadingFixInIE = string.Empty;

        /// <summary>
        /// Joins two strings with Environment.NewLine between them. Starting from an empty string
        /// gives a leading newline, for example ("", "&lt;/div&gt;") gives a newline followed by
        /// "&lt;/div&gt;".
        /// </summary>
        public static string AppendNewLine(string data, string newdata)
        {
            string strData = string.Empty;
            strData += data;
            strData += Environment.NewLine;
            strData += newdata;
            return strData;
        }

        /// <summary>
        /// Returns the opening markup for the tabbed layout. It leaves the outer panel div and the
        /// yui-content div open, and DisplayTabsEnd closes them after the sheet bodies have been
        /// written.
        /// </summary>
        public static string DisplayTabsBegin(workbook wrkBook)
        {
            // The handler uses double quotes inside because it is placed in single-quoted onclick
            // attributes below.
            _swfLoadingFixInIE = " if(typeof(FixChartLoadingInIE)==\"function\")FixChartLoadingInIE(); ";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // More than one worksheet gets the yui-navset container with id 'demo'; a single sheet
            // gets a plain div with id 'demo1' and an empty tab list.
            string strMainPanel = (wrkBook.worksheets.Count > 1) ? "<div id='demo' class='yui-navset' width='100%'>" : "<div id='demo1'>";
            sb.AppendLine(strMainPanel);
            sb.AppendLine("<div class='mystyles'>");
            sb.Append("<ul class='yui-nav'>");

            try
            {
                int worksheetcount = wrkBook.worksheets.Count;

                for (int worksheetindex = 0; worksheetindex < worksheetcount; worksheetindex++)
                {
                    // Tabs are written only when there are at least two worksheets. The anchors
                    // point to #tab1, #tab2 and so on, which are one-based.
                    if (worksheetcount > 1)
                    {
                        string tabtitle = TaltanorUtil.TaltanorUtility.GetSheetName(wrkBook.worksheets[worksheetindex]);
                        // The first tab is marked selected and runs only the chart fix. Later tabs
                        // also run the slider start-up calls for their own zero-based sheet index.
                        if (worksheetindex == 0)
                        {
                            if (!string.IsNullOrEmpty(tabtitle))
                            {
                                sb.Append(string.Format("<li class='selected'><a href='#tab{0} ' onclick='{1}'><em>{2}</em></a></li>", worksheetindex + 1, _swfLoadingFixInIE, tabtitle));
                            }
                            else
                            {
                                // A first sheet with no name is labelled "Sheet1". Unnamed later
                                // tabs are labelled with just their number, as written below.
                                sb.Append(string.Format("<li class='selected'><a href='#tab{0}' onclick='{1}'><em>Sheet{2}</em></a></li>", worksheetindex + 1, _swfLoadingFixInIE, worksheetindex + 1));
                            }
                        }
                        else
                        {
                            string functionnames = string.Empty;
                            // Slider calls are added only when Program.sliderscoll has entries for
                            // this index; otherwise functionnames stays empty and the handler
                            // holds just the chart fix.
                            if (IsSliderExist(worksheetindex))
                            {
                                functionnames = GenerateSliderFunctionNames(worksheetindex, false);
                            }
                            if (!string.IsNullOrEmpty(tabtitle))
                            {
                                sb.Append(string.Format("<li><a href='#tab{0}' onclick='{1}'><em>{2}</em></a></li>", worksheetindex + 1, _swfLoadingFixInIE + functionnames, tabtitle));
                            }
                            else
                            {
                                sb.Append(string.Format("<li><a href='#tab{0}' onclick='{1}'><em>{2}</em></a></li>", worksheetindex + 1, _swfLoadingFixInIE + functionnames, worksheetindex + 1));
                            }
                        }
                    }
                }

                // Closes the tab list and the mystyles div, then opens the yui-content div, whose
                // inline style gets the workbook background appended after the padding and margin
                // rules.
                sb.AppendLine("</ul>");
                sb.AppendLine("</div>");
                sb.AppendLine(string.Format("<div class='yui-content' style=\"padding:0!important; margin:0!important{0}\">", GetBackgroundImgOrColorWorkBook(wrkBook)));

                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Any failure is logged as a warning and an empty string is returned. The caller
                // then gets no container markup, while DisplayTabsEnd would still emit its two
                // closing divs.
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// Returns a newline, "&lt;/div&gt;", a newline and "&lt;/div&gt;". These close the
        /// yui-content div and the outer panel div left open by DisplayTabsBegin.
        /// </summary>
        public static string DisplayTabsEnd()
        {
            string lastpart = string.Empty;
            lastpart = AppendNewLine(lastpart, "</div>"); //TALTANOR-46
            lastpart = AppendNewLine(lastpart, "</div>");
            return lastpart;
        }

        /// <summary>
        /// Renders every worksheet of the workbook as an HTML table in the requested layout:
        /// "tabs", "panels", "wizard", or any other value, which is treated as accordion. The
        /// markup is returned, and a simplified copy goes to Program.sbTemplate. On any uncaught
        /// failure it logs the error and returns an empty string, but whatever was already appended
        /// to Program.sbTemplate stays there.
        /// </summary>
        public static string DisplayTables(workbook wbtable, string outputstyle)
        {
            // This snippet uses single quotes because the panel, accordion and wizard handlers
            // below sit inside double-quoted onclick attributes.
            _swfLoadingFixInIE = " if(typeof(FixChartLoadingInIE)=='function')FixChartLoadingInIE(); ";
            StringBuilder sb = new StringBuilder();
            worksheetCollection wc = wbtable.worksheets.worksheetCollection;
            int displayindex = 0;
            int worksheetindex = 0;
            // Builds a script with SelectFirstControl(paneldestination). Each wizard sheet adds
            // one case that selects its first control, and the switch and function are closed
            // after the loop only for the wizard layout.
            StringBuilder sbScript = new StringBuilder();

            sbScript.Append("<script language=\"javascript\" type=\"text/javascript\">");
            sbScript.Append("function SelectFirstControl(paneldestination){");
            sbScript.Append("switch(paneldestination){");

            try
            {
                // Widest worksheet width seen; after the loop it is written into a hidden input in
                // the template.
                int maxWidth = 0;

                #region Process worksheet collection and handle display
                for (int wsindex = 0; wsindex < wc.Count; wsindex++)
                {
                    // Gets the 120-pixel slider allowance only for panels or accordion sheets that
                    // have sliders. It is added to the table width and the accordion width below;
                    // tabs and wizard tables get no extra width.
                    int hackSpaceForSliderValue = 0;
                    //TALTANOR-475 for new chart
                    if (wsindex != 0)
                    {
                        // Every sheet after the first is preceded by a page-break tag in the
                        // template output only.
                        Program.sbTemplate.AppendLine("<pd4ml:page.break/>");
                    }

                    if (wc[wsindex].width > maxWidth) maxWidth = wc[wsindex].width;

                    //Extra space need to add the common size of the slider, so that slider will fit in this area
                    if ((outputstyle == "panels" || outputstyle == "accordion") && IsSliderExist(wsindex))
                        hackSpaceForSliderValue = ExtraSpaceForSliderValue;

                    //TALTANOR-1217
                    chartcoordinates.Clear();

                    //Store chart info for the current worksheet only
                    string sheetname = TaltanorUtil.TaltanorUtility.GetSheetName(wc[wsindex]);
                    // The chart list was cleared just above, so after this call it holds only the
                    // charts whose sheet name matches this sheet's name, ignoring case.
                    StoreChartCoordinates(sheetname);
                    // Logs a placement warning for each chart that is not in the first row or
                    // column and whose top or left padding rounds down to zero. Such charts are
                    // also matched to the neighbouring cell in the cell loop below.
                    foreach (TaltanorChartCoordinatesGrid chartLocation in chartcoordinates)
                    {
                        //TALTANOR-642 to check whether the top left position of chart is overlapping with another cell
                        if ((Math.Floor(chartLocation.TopPadding) == 0 || Math.Floor(chartLocation.LeftPadding) == 0)
                            && (Convert.ToInt32(chartLocation.colStart)) > 1 && (Convert.ToInt32(chartLocation.rowStart)) > 1)
                        {
                            TaltanorUtil.TaltanorError.WriteErrorEntry(null, string.Format("Please move the chart (sheet:{0} column:{1} row:{2}) from cell border for better placement.", wsindex + 1, chartLocation.colStart, chartLocation.rowStart), "warning");
                        }
                    }
                    // Reset per sheet; it is incremented below for each web chart or Flash cell
                    // found when Program.chartexists is set.
                    Program.chartid = 0;

                    // Tabs wrapper: every sheet div breaks the page after it except the last,
                    // which uses auto. The template gets a blue header bar with the sheet name,
                    // and the div is closed after the table near the end of the loop.
                    if (outputstyle == "tabs")
                    {
                        if (((wsindex + 1 == wc.Count)))
                        {
                            sb.AppendLine(string.Format("<div style=\"page-break-after:auto;display:block;padding:5px{0};\" class='printclass'>", GetBackgroundImgOrColorWorkSheet(wc[wsindex])));
                        }
                        else
                        {
                            sb.AppendLine(string.Format("<div style=\"page-break-after:always;display:block;padding:5px{0}\" class='printclass'>", GetBackgroundImgOrColorWorkSheet(wc[wsindex])));
                        }

                        Program.sbTemplate.AppendLine("<div style=\"border-bottom:5px solid #3465ce;overflow:hidden;\"><div style=\"background:#3465ce;color:#fff;padding:4px 10px;width:90px;font-family:Arial;font-weight:bold;\">&nbsp;" + sheetname + "</div></div>");
                    }
                    else if (outputstyle == "panels")
                    {
                        // Panels: each new sheet first closes the previous sheet's msg_body div.
                        // The msg_list div is opened once for sheet 0, and when that sheet has
                        // sliders it gets an inline width of sheet width plus 120 plus 30; a width
                        // of 500 gives 650.
                        if (wsindex > 0)
                        {
                            sb.AppendLine("</div>");
                            Program.sbTemplate.AppendLine("</div>");
                        }
                        //TALTANOR-1197 Checking added if there is an slider exist, then inline width style is added to overwrite 
                        //width specified in .msg_list CSS class
                        if (wsindex == 0)
                            if (IsSliderExist(wsindex))
                                sb.AppendLine("<div class=\"msg_list\" style=\"display:block;width:" + (Convert.ToInt32(Convert.ToDouble(wc[wsindex].width, System.Globalization.CultureInfo.InvariantCulture)) + ExtraSpaceForSliderValue + 30).ToString() + "\">");
                            else
                                sb.AppendLine("<div class=\"msg_list\" style=\"display:block;\">");

                        // The panel header runs the chart fix and, when present, the slider
                        // start-up for this sheet on both click and key press. Each header takes
                        // the next value from the shared Program.tabIndexer.
                        string functionnames = string.Empty;
                        if (IsSliderExist(wsindex))
                            functionnames = GenerateSliderFunctionNames(wsindex, false);

                        // An unnamed sheet's header shows its one-based number instead of a name.
                        if (sheetname == string.Empty)
                        {
                            //TALTANOR-1463	Tabbing Improvements
                            sb.AppendLine(string.Format("<p class=\"msg_head\"  tabindex='" + Program.tabIndexer++ + "' onclick=\"{0}\" onkeypress=\"{1}\" style=\"background-image:url('support/collapse_blue.jpg');\">{2}</p>", _swfLoadingFixInIE + functionnames, _swfLoadingFixInIE + functionnames, wsindex + 1));
                        }
                        else
                        {
                            //TALTANOR-1463	Tabbing Improvements
                            sb.AppendLine(string.Format("<p class=\"msg_head\"  tabindex='" + Program.tabIndexer++ + "' onclick=\"{0}\" onkeypress=\"{1}\" style=\"background-image:url('support/collapse_blue.jpg');\">{2}</p>", _swfLoadingFixInIE + functionnames, _swfLoadingFixInIE + functionnames, sheetname));
                        }

                        // Only the last panel body sets page-break-after:auto; the others get no
                        // page-break rule.
                        if ((wsindex + 1 == wc.Count))
                        {
                            sb.AppendLine(string.Format("<div style=\"display: block;page-break-after:auto;{0}\"  class=\"msg_body\">", GetBackgroundImgOrColorWorkSheet(wc[wsindex])));
                        }
                        else
                        {
                            sb.AppendLine(string.Format("<div style=\"display: block{0}\"  class=\"msg_body\">", GetBackgroundImgOrColorWorkSheet(wc[wsindex])));
                        }
                        Program.sbTemplate.AppendLine("<div style=\"background-color:#dfdae0;border:1px solid #cccccc;border-bottom:0;padding:0px;font-family:Arial;font-weight:bold;\">&nbsp;" + sheetname + "</div>");
                    }
                    else if (outputstyle == "wizard")
                    {
                        // Adds the switch case for this panel to the SelectFirstControl script;
                        // the case selects the element only when GetFirstControl returns an id.
                        sbScript.Append(string.Format("case \"panel{0}\":", (wsindex + 1)));
                        string firstcontrolid = TaltanorUtil.TaltanorUtility.GetFirstControl(wc[wsindex]);
                        if (!string.IsNullOrEmpty(firstcontrolid))
                        {
                            sbScript.Append(String.Format("document.getElementById(\"{0}\").select();", firstcontrolid));
                        }
                        sbScript.Append("break;");

                        // Only the first wizard panel is shown (display:block); the rest start
                        // with display:none and are revealed by the switch_panel calls in the
                        // navigation buttons.
                        if (wsindex == 0)
                        {
                            sb.AppendLine(string.Format("<div class='yui-content' id='panel{0}' style=\"page-break-after:always;display:block{1};\">", wsindex + 1, GetBackgroundImgOrColorWizard(wbtable, wc[wsindex])));
                        }
                        else if ((wsindex + 1 == wc.Count))
                        {
                            sb.AppendLine(string.Format("<div class='yui-content' id='panel{0}' style=\"page-break-after:auto;display:none;{1};\">", wsindex + 1, GetBackgroundImgOrColorWizard(wbtable, wc[wsindex])));
                        }
                        else
                        {
                            sb.AppendLine(string.Format("<div class='yui-content' id='panel{0}' style=\"page-break-after:always;display:none{1};\">", wsindex + 1, GetBackgroundImgOrColorWizard(wbtable, wc[wsindex])));
                        }

                        if (sheetname == string.Empty)
                        {
                            sb.AppendLine("<br/>");
                        }
                        else
                        {
                            sb.AppendLine("<br/>");
                        }
                        Program.sbTemplate.AppendLine("<div style=\"background-color:#dfdae0;border:1px solid #cccccc;border-bottom:0;padding:0px;font-family:Arial;font-weight:bold;\">&nbsp;" + sheetname + "</div>");
                    }
                    else
                    {
                        if (wsindex == 0)
                        {
                            sb.AppendLine("<div class=\"accordion\" style=\"width:" + (Convert.ToInt32(Convert.ToDouble(wc[wsindex].width)) + hackSpaceForSliderValue + 30).ToString() + "\">");
                        }

                        string functionnames = string.Empty;
                        if (IsSliderExist(wsindex))
                            functionnames = GenerateSliderFunctionNames(wsindex, false);

                        if (sheetname == string.Empty)
                        {
                            //TALTANOR-1463	Tabbing Improvements
                            sb.AppendLine(string.Format("<h3 tabindex='" + Program.tabIndexer++ + "' onclick=\"{0}\"  onkeypress=\"{1}\">{2}</h3>", _swfLoadingFixInIE + functionnames, _swfLoadingFixInIE + functionnames, wsindex + 1));

                        }
                        else
                        {
                            //TALTANOR-1463	Tabbing Improvements
                            sb.AppendLine(string.Format("<h3 tabindex='" + Program.tabIndexer++ + "' onclick=\"{0}\"  onkeypress=\"{1}\">{2}</h3>", _swfLoadingFixInIE + functionnames, _swfLoadingFixInIE + functionnames, sheetname));
                        }

                        if ((wsindex + 1 == wc.Count))
                        {
                            sb.AppendLine(string.Format("<p class=\"accordion2\" style=\"{0};\">", GetBackgroundImgOrColorWizard(wbtable, wc[wsindex])));
                        }
                        else
                        {
                            sb.AppendLine(string.Format("<p class=\"accordion1\" style=\"{0};\">", GetBackgroundImgOrColorWizard(wbtable, wc[wsindex])));
                        }
                        Program.sbTemplate.AppendLine("<div style=\"background-color:#dfdae0;border:1px solid #cccccc;border-bottom:0;padding:0px;font-family:Arial;font-weight:bold;\">&nbsp;" + sheetname + "</div>");
                    }
                    // Table width for this sheet, at least 310: a sheet width of 250 gives 310,
                    // and 400 stays 400. The wizard button bar and the breadcrumb budget also read
                    // this value.
                    Program.desiredtablewidth = (Convert.ToDouble(wc[wsindex].width, System.Globalization.CultureInfo.InvariantCulture) < 310) ? 310 : Convert.ToDouble(wc[wsindex].width, System.Globalization.CultureInfo.InvariantCulture);
                    // Sheets with a calendar button use the clamped width. Otherwise the table
                    // uses the sheet width plus any slider allowance; for example 500 plus 120
                    // gives 620 for a panels sheet with sliders.
                    if (TaltanorCheckingControlPresence.CheckCalendarButton(wc[wsindex]))
                    {
                        sb.AppendLine("<table cellspacing='0' cellpadding='0' width='" + Program.desiredtablewidth + "' style='border-collapse:collapse'>");
                        Program.sbTemplate.AppendLine("<div style=\"border:1px solid #cccccc;padding:10px;\"><table cellspacing='0' cellpadding='0'>");
                    }
                    else
                    {
                        // TALTANOR-1464 hackSpaceForSliderValue extra space is addedd to the width, so that slider will fit to that space appropriately
                        sb.AppendLine("<table cellspacing='0' cellpadding='0' width='" + (Convert.ToInt32(Convert.ToDouble(wc[wsindex].width, System.Globalization.CultureInfo.InvariantCulture)) + hackSpaceForSliderValue).ToString() + "' style='border-collapse:collapse'>");
                        Program.sbTemplate.AppendLine("<div style=\"border:1px solid #cccccc;padding:10px;\"><table cellspacing='0' cellpadding='0'>");
                    }

                    //TALTANOR-46 -row height mismatch
                    if (outputstyle == "tabs" || outputstyle == "wizard")
                    {
                        // Tabs and wizard layouts size their columns with a 1-pixel-high row of
                        // empty cells. The other layouts use col elements, and the template always
                        // gets col elements.
                        sb.AppendLine("<tr style=\"height:1px;\">");
                    }

                    //column processing
                    foreach (col tablecol in wc[wsindex].colCollection)
                    {
                        if (outputstyle == "tabs" || outputstyle == "wizard")
                        {
                            sb.AppendLine("<td width='" + tablecol.width + "'></td>");
                        }
                        else
                        {
                            sb.AppendLine("<col width='" + tablecol.width + "' />");
                        }
                        Program.sbTemplate.AppendLine("<col width='" + tablecol.width + "' />");
                    }

                    if (outputstyle == "tabs" || outputstyle == "wizard")
                    {
                        sb.AppendLine("</tr>");
                    }

                    //row processing
                    foreach (row tablerow in wc[wsindex].rowCollection)
                    {
                        // The row's style is copied as is to both outputs; its height rule is also
                        // applied to every cell through GetTableData.
                        sb.AppendLine("<tr style='" + tablerow.style + "'>");
                        Program.sbTemplate.AppendLine("<tr style='" + tablerow.style + "'>");
                        // Captures the height rule without its semicolon, for example
                        // "height:20pt" from "height:20pt;width:5px"; GetTableData writes it into
                        // the template cell's style.
                        Match matchRowHeight = Regex.Match(tablerow.style, "height:[^;]*");
                        // Int32.Parse throws when the extracted value is not a whole number. This
                        // line is outside the per-cell try, so such a row ends the whole rendering
                        // through the outer catch.
                        int intRowHeight = Int32.Parse(TaltanorUtility.ExtractNumericValueFromStyleRules("height", tablerow.style));
                        //cell processing
                        foreach (cell tablecell in tablerow.cellCollection)
                        {
                            // Each cell has its own try: a failing cell is logged and skipped, and
                            // the loop goes on with the next cell.
                            try
                            {
                                bool ischarted = false;
                                string chartdocumentbody = string.Empty;
                                // Finds at most one chart for this cell; the first match that has
                                // not been written yet sets chartdocumentbody and ischarted and
                                // stops the search.
                                foreach (TaltanorChartCoordinatesGrid chartcoordinate in chartcoordinates)
                                {
                                    if (tablecell.cc == chartcoordinate.colStart && tablecell.rr == chartcoordinate.rowStart)
                                    {
                                        // A chart is fetched from GalvoTia by lower-cased sheet
                                        // name and top-left column and row. Its key is recorded at
                                        // once so no other cell writes it again.
                                        if (!arrAddedCharts.Contains("worksheet=" + wsindex + ";col=" + chartcoordinate.colStart + ";row=" + chartcoordinate.rowStart))
                                        {
                                            chartdocumentbody = GalvoTia.GetChart(sheetname.ToLower(), chartcoordinate.colStart, chartcoordinate.rowStart);
                                            arrAddedCharts.Add("worksheet=" + wsindex + ";col=" + chartcoordinate.colStart + ";row=" + chartcoordinate.rowStart);
                                            ischarted = true;
                                            break;
                                        }
                                    }
                                    else if ((Convert.ToInt32(chartcoordinate.colStart) > 1) && (Convert.ToInt32(chartcoordinate.rowStart) > 1))
                                    {
                                        // For charts outside the first row and column, a padding
                                        // that rounds down to zero moves the chart into the
                                        // neighbouring cell. For example, a chart at column 4, row
                                        // 6 with left padding 0.3 rounds to 0 and is placed in the
                                        // cell at column 3, row 6, since 3 + 0 + 1 = 4.
                                        if (((Math.Floor(chartcoordinate.LeftPadding) == 0 && tablecell.cc + Math.Round(chartcoordinate.LeftPadding) + 1 == chartcoordinate.colStart && tablecell.rr == chartcoordinate.rowStart) 
                                            || (Math.Floor(chartcoordinate.TopPadding) == 0 && tablecell.cc == chartcoordinate.colStart && tablecell.rr + Math.Round(chartcoordinate.TopPadding) + 1 == chartcoordinate.rowStart))
                                            || ((Math.Floor(chartcoordinate.TopPadding) == 0 && Math.Floor(chartcoordinate.TopPadding) == 0) && (tablecell.cc + Math.Round(chartcoordinate.LeftPadding) + 1 == chartcoordinate.colStart && tablecell.rr + Math.Round(chartcoordinate.TopPadding) + 1 == chartcoordinate.rowStart)))
                                        {
                                            if (!arrAddedCharts.Contains("worksheet=" + wsindex + ";col=" + chartcoordinate.colStart + ";row=" + chartcoordinate.rowStart))
                                            {
                                                chartdocumentbody = GalvoTia.GetChart(sheetname.ToLower(), chartcoordinate.colStart, chartcoordinate.rowStart);
                                                arrAddedCharts.Add("worksheet=" + wsindex + ";col=" + chartcoordinate.colStart + ";row=" + chartcoordinate.rowStart);
                                                ischarted = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                               
                                // Any non-null calendar layout counts, not only "button".
                                // GetTableData then adds the cell's class to the template cell.
                                bool iscalendarbutton = tablecell.calendar.layout != null ? true : false;
                                string bgStyle = string.Empty;
                                if (ischarted)
                                {
                                    // A charted cell takes the background rule of its own style
                                    // class from the workbook styles, so the chart cell keeps the
                                    // cell colour while GetTableData leaves out the class
                                    // attribute.
                                    bgStyle = TaltanorUtil.TaltanorUtility.GetStyleRule(wbtable.styles, tablecell.@class, "background");
                                }
                                // ischarted is passed as GetTableData's ishidden argument. The
                                // returned opening td is written first, then the chart body
                                // directly inside it.
                                sb.AppendLine(GetTableData(tablecell, ischarted, matchRowHeight, iscalendarbutton, bgStyle));
                                if (ischarted)
                                {
                                    sb.AppendLine(chartdocumentbody);
                                }
                                // The anchor is only an opening tag. Every branch below that uses
                                // it adds the closing </a> itself.
                                string anchorelement = GetAnchorData(tablecell);
                                string inputelement = TaltanorInputelement.GetInputElement(tablecell, anchorelement, wc[wsindex], (wsindex + 1), outputstyle, wbtable, ischarted);
                                string slider = string.Empty;
                                if (inputelement != "")
                                {
                                    // A slider found for the input is written instead of the plain
                                    // input. Without a slider, the input is held back for a
                                    // button-style calendar, which writes it later through the
                                    // controls basket.
                                    slider = TaltanorSlider.GetSliderData(tablecell, inputelement);

                                    //TALTANOR-1464
                                    if (string.IsNullOrEmpty(slider))
                                    {
                                        //The input tag of a Button type Sender cell is added with the calendar
                                        if (tablecell.calendar.layout != null && tablecell.calendar.layout.ToLower() == "button")
                                        {
                                        }
                                        else
                                        {
                                            sb.AppendLine(inputelement);
                                        }
                                    }
                                    else
                                    {
                                        sb.AppendLine(slider);
                                    }
                                }
                                string calendardata = string.Empty;
                                if (tablecell.calendar.layout != null)
                                {
                                    // Calendar markup is written after any button-style wrapping.
                                    // For a "button" layout the cell's input is put first in
                                    // ControlsBasket, unless a slider was written, and the wrapped
                                    // controls are appended before the calendar.
                                    calendardata = TaltanorCalendar.GetCalendarData(tablecell);
                                    //display only the button if it is defined so
                                    if (tablecell.calendar.layout.ToLower() == "button")
                                    {
                                        if (inputelement != "" && String.IsNullOrEmpty(slider))
                                        {
                                            ControlsBasket.Insert(0, inputelement);
                                        }
                                        sb.Append(TaltanorUtility.WrapMultipleControls(ref ControlsBasket, ControlWrappingMode.None));
                                    }
                                    sb.AppendLine(calendardata);
                                }
                                // A cell with a non-zero star count gets rating markup built from
                                // the current counters, and both counters move on by one.
                                if (tablecell.rating.stars != 0)
                                {
                                    string ratingdata = TaltanorRating.GetRatingData(tablecell, count_ratings, starid);
                                    sb.AppendLine(ratingdata);
                                    count_ratings++;
                                    starid++;
                                }
                                string imagedata = string.Empty;

                                //TALTANOR-1079 
                                int cellindex = tablerow.cellCollection.IndexOf(tablecell);
                                if (!string.IsNullOrEmpty(tablecell.html) && cellindex < (tablerow.cellCollection.Count - 1))
                                {
                                    cell nextcell = tablerow.cellCollection[cellindex + 1];
                                    if (!string.IsNullOrEmpty(nextcell.selecthtml.radiobuttons.direction))
                                    {
                                    }
                                }


                                //TALTANOR-993 Image validation IsNullOrEmpty m not working
                                if (tablecell.html != null)
                                {
                                    // The result of AddImage against Program.imageList decides
                                    // whether the cell html is treated as holding an image.
                                    bool isImagePresent = TaltanorUtil.MatchPattern.AddImage(Program.imageList, tablecell.html);
                                    // When any Flash objects exist, the template gets a
                                    // non-breaking space instead of the cell html for cells
                                    // without an anchor.
                                    bool hasChart = Program.flashObjects.Count > 0;

                                    // A web chart is recognised by its html containing the
                                    // span-and-table opening searched for here.
                                    bool isWebChart = TaltanorUtil.MatchPattern.SearchFlashObjectPattern("<span><table cellpadding='0' cellspacing='0'>", tablecell.html, true);

                                    // Cells without a link: a web chart that has no Flash or image
                                    // writes nothing. An image in a charted cell writes a space,
                                    // and a plain image is written with positioning changes. Other
                                    // non-Flash html is written unchanged, and Flash writes
                                    // nothing, only advancing the chart id.
                                    if (string.IsNullOrEmpty(anchorelement))
                                    {
                                        //TALTANOR-863 Chart Flash rendering on web
                                        bool isFlashExist = TaltanorUtil.MatchPattern.SearchFlashObjectPattern("value\\=\\\"?\\'?([a-zA-Z0-9-_@[\\s]*]*\\.swf)\\\"?\\'?", tablecell.html, true);
                                        if (!isFlashExist && !isImagePresent && isWebChart)
                                        {
                                            if (Program.chartexists)
                                            {
                                                Program.chartid++;
                                                int chartsheet = wc[wsindex].colCollection[0].ss;
                                            }
                                        }
                                        else if (isImagePresent && ischarted)
                                        {     //TALTANOR-1245
                                            // The image is dropped in favour of a non-breaking
                                            // space because the chart body was already written
                                            // into this cell.
                                            sb.AppendLine("&nbsp;");
                                        }
                                        else if (isImagePresent && !ischarted && !isFlashExist)
                                        {
                                            // TALTANOR-569 Absolute and relative image append issues
                                            if (tablecell.colspan > 1 || tablecell.rowspan > 1)
                                            {
                                                // Cells spanning several rows or columns switch
                                                // absolutely positioned content to relative before
                                                // it is written.
                                                tablecell.html = tablecell.html.Replace("position:absolute", "position:relative");
                                            }
                                            // The html is written before the single-cell rewrite
                                            // below, so those changes only reach later readers of
                                            // tablecell.html, such as the template line further
                                            // down.
                                            sb.AppendLine(tablecell.html);

                                            if (tablecell.colspan <= 1 && tablecell.rowspan <= 1)
                                            {
                                                // For single cells, newlines are removed so the
                                                // non-greedy style pattern can match across what
                                                // were separate lines.
                                                tablecell.html = tablecell.html.Replace("\n", "");
                                                Regex theStyleRegEx = new Regex("style='.*?'");
                                                Match theStyleMatch = theStyleRegEx.Match(tablecell.html);

                                                if (theStyleMatch.Success)
                                                {
                                                    var value = theStyleMatch.Value;

                                                    // Every span that has a style is replaced by a
                                                    // relative span at the top-left corner. The image
                                                    // then receives the original style with left and top
                                                    // set to 0px.
                                                    tablecell.html = Regex.Replace(tablecell.html, "<span[^>]*style=.*?>", "<span style='position:relative;top:0px;left:0px'>");

                                                    // Adds zero offsets at the front of the captured
                                                    // style, so "style='width:10px'" becomes
                                                    // "style=';left:0px;top:0px;width:10px'"; the result
                                                    // is then inserted into every img tag.
                                                    value = value.Replace("='", "=';left:0px;top:0px;");

                                                    //TALTANOR:814 Support to display images in web.xml
                                                    tablecell.html = tablecell.html.Replace("<img","<img " + value);
                                                }
                                            }
                                        }
                                        else if (!isFlashExist)
                                        {
                                            // imagedata is always empty at this point, so only the
                                            // cell html is written.
                                            sb.AppendLine(imagedata + tablecell.html);
                                        }
                                        else
                                        {
                                            if (Program.chartexists)
                                            {
                                                Program.chartid++;
                                                int chartsheet = wc[wsindex].colCollection[0].ss;
                                            }
                                        }
                                        // In the no-anchor branch, the template gets either a
                                        // placeholder or the cell html, whatever the outcome
                                        // above.
                                        if (hasChart)
                                        {
                                            Program.sbTemplate.AppendLine("&nbsp;");
                                        }
                                        else
                                        {
                                            Program.sbTemplate.AppendLine(tablecell.html);
                                        }
                                    }
                                    else if (string.IsNullOrEmpty(tablecell.asbutton.renderas) == false && tablecell.asbutton.renderas.ToLower() == "button")
                                    {
                                        // A linked cell shown as a button with "buttonrow"
                                        // placement is collected into Program.hyperlinkButtons for
                                        // a separate button row, except in the wizard, where it is
                                        // left out here. Any other placement writes the button
                                        // inline.
                                        if (string.IsNullOrEmpty(tablecell.asbutton.placement) == false && ((tablecell.asbutton.placement).ToLower() == "buttonrow") && (outputstyle != "wizard"))
                                        {
                                            // The button label is the cell html with every tag
                                            // removed, for example "<span>Go</span>" gives "Go".
                                            // The click goes to the cell's link href.
                                            Program.hyperlinkButtons.Add(string.Format("<input type=\"button\" value=\"{0}\" class=\"button\" onclick=\"javascript:window.location='{1}';\" />",
                                                Regex.Replace(tablecell.html, "<(.|\\n)*?>", string.Empty), tablecell.a.href));
                                        }
                                        else if (string.IsNullOrEmpty(tablecell.asbutton.placement) == false && ((tablecell.asbutton.placement).ToLower() == "buttonrow") && (outputstyle == "wizard"))
                                        {

                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("<input type=\"button\" value=\"{0}\" class=\"button\" onclick=\"javascript:window.location='{1}';\" />",
                                                Regex.Replace(tablecell.html, "<(.|\\n)*?>", string.Empty), tablecell.a.href));
                                        }
                                    }
                                    else
                                    {
                                        // Linked html holding an image gets the anchor inserted
                                        // just before the first "<img" and "</a>" before the first
                                        // "</span>". Without a "</span>", Insert throws and the
                                        // per-cell catch logs the cell.
                                        if (tablecell.html.Contains("<img"))
                                        {
                                            if (tablecell.colspan > 1 || tablecell.rowspan > 1)
                                            {
                                                tablecell.html = tablecell.html.Replace("position:absolute", "position:relative");
                                            }

                                            // the anchor is wrapped around the image so that linked images keep their paths
                                            string tablecellhtml = tablecell.html.Insert(tablecell.html.IndexOf("<img"), anchorelement);
                                            string hrefisimage = tablecellhtml.Insert(tablecellhtml.IndexOf("</span>"), "</a>");
                                            sb.AppendLine(hrefisimage);
                                            Program.sbTemplate.AppendLine(hrefisimage);
                                        }
                                        else
                                        {
                                            // Linked text is wrapped in the anchor. The closing
                                            // tag is added only when an anchor exists, so cells
                                            // without one are written unchanged.
                                            sb.AppendLine(anchorelement + tablecell.html + (string.IsNullOrEmpty(anchorelement) ? "" : "</a>"));
                                            Program.sbTemplate.AppendLine(anchorelement + tablecell.html + (string.IsNullOrEmpty(anchorelement) ? "" : "</a>"));
                                        }
                                    }
                                }
                                // Select and textarea markup is appended for every cell; the
                                // helpers decide whether the cell needs any.
                                sb.AppendLine(TaltanorSelecthtml.GetSelectHtml(tablecell, wsindex + 1));
                                sb.AppendLine(TaltanorTextarea.GetTextarea(tablecell, anchorelement, wc[wsindex], wsindex + 1));
                                // Closes the verticaltext div that GetTableData opened for this
                                // cell.
                                if (!string.IsNullOrEmpty(tablecell.verticaltext) && (tablecell.verticaltext == "true"))
                                {
                                    sb.AppendLine("</div>");
                                }
                                // Closes the tooltip div that GetTableData opened for this cell;
                                // the two closings must stay matched with those openings.
                                if (!string.IsNullOrEmpty(tablecell.tooltip))
                                {
                                    sb.AppendLine("</div>");
                                }
                                //Remove empty cells 
                                if (HandleEmptyCells(sb + "</td>"))
                                {
                                    // For an empty cell, the whole output is rebuilt without its
                                    // trailing whitespace, so the filler below sits directly after
                                    // the cell's opening markup. Copying the entire builder here
                                    // makes the cost grow with the size of the output.
                                    string sbtable = sb + "</td>";
                                    string lasttdcell = sbtable.Substring(0, sbtable.LastIndexOf("</td>")).Trim();
                                    sb.Remove(0, sb.Length);
                                    sb.Append(lasttdcell);
                                    //TALTANOR-135 - Empty Cell above chart repeated (Cell not containing any value, not getting displayed properly.)
                                    if (intRowHeight < 15)
                                    {
                                        // Rows under 15 get a fixed-height div so the empty cell
                                        // cannot grow the row; a 10 pt row gets "height:10pt".
                                        // Taller rows get a non-breaking space.
                                        sb.AppendLine("<div style=\"height:" + intRowHeight + "pt;overflow:hidden\"></div></td>");
                                        Program.sbTemplate.AppendLine("<div style=\"height:" + intRowHeight + "pt;overflow:hidden\"></div></td>");
                                    }
                                    else
                                    {
                                        sb.AppendLine("&nbsp;</td>");
                                        Program.sbTemplate.AppendLine("&nbsp;</td>");
                                    }
                                }
                                else
                                {
                                    // Cells with content are simply closed in both outputs.
                                    sb.AppendLine("</td>");
                                    Program.sbTemplate.AppendLine("</td>");
                                }

                            }
                            catch (Exception ex)
                            {
                                // Whatever was already written for the failing cell stays in both
                                // builders before the loop moves on.
                                TaltanorUtil.TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                                continue;
                            }
                        } //end of cell
                        // Closes the row in both outputs. Skipped cells are not padded, so a row
                        // ends with however many cells were written.
                        sb.AppendLine("</tr>");
                        Program.sbTemplate.AppendLine("</tr>");
                    } //end of row

                    // The template closes the bordered div that was opened together with its
                    // table.
                    sb.AppendLine("</table>");
                    Program.sbTemplate.AppendLine("</table></div>");
                    // Closes the accordion paragraph opened before the sheet's table.
                    if (outputstyle == "accordion")
                    {
                        sb.AppendLine("</p>");
                        Program.sbTemplate.AppendLine("</p>");
                    }

                    // Wizard sheets get a navigation bar after their table: Previous, Next,
                    // Finish, optional Reset, Print, Print All and Cancel, any hyperlink buttons,
                    // a powered-by cell and, for several sheets, a breadcrumb.
                    if ((outputstyle == "wizard") && wc.Count >= 1)
                    {
                        string strwidth = string.Empty;
                        string strcwidth = string.Empty;
                        string strbg = string.Empty;
                        string strfirstcol = string.Empty;
                        string strsecondcol = string.Empty;
                        // Medium layout: a cancel URL, exactly one wizard hyperlink button and no
                        // static buttons.
                        if ((!string.IsNullOrEmpty(wbtable.urls.cancel)) && (Program.hyperlinkWizardButtons.Count == 1) && (Program.hyperlinkStaticButtons.Count == 0))
                        {
                            strwidth = "820px";
                            strcwidth = "800px";
                            strbg = "btn-bg-medium.png";
                            strfirstcol = "width:80px";
                            strsecondcol = "width:120px";
                        }
                        else if ((!string.IsNullOrEmpty(wbtable.urls.cancel)) && (Program.hyperlinkWizardButtons.Count > 1) || Program.hyperlinkStaticButtons.Count >= 1)
                        {
                            // Large layout. Because && binds tighter than ||, any static hyperlink
                            // button selects it even without a cancel URL.
                            strwidth = "920px";
                            strcwidth = "900px";
                            strbg = "btn-bg-large.png";
                            strfirstcol = "width:70px";
                            strsecondcol = "width:100px;";
                        }
                        else
                        {
                            // Default layout for everything else; strsecondcol stays empty, so
                            // hyperlink button cells get no width.
                            strwidth = "680px";
                            strcwidth = "660px";
                            strbg = "btn-bg.png";
                            strfirstcol = "width:90px";
                        }

                        // Set only once; for later sheets the stored name stays as the first
                        // choice.
                        if (string.IsNullOrEmpty(boxedimage))
                        {
                            boxedimage = strbg;
                        }

                        // A single-sheet wizard uses a left-aligned table and a 40-pixel bar. It
                        // uses the medium background only in the medium case and otherwise records
                        // the single-sheet image in boxedimage.
                        if (wc.Count == 1)
                        {
                            sb.AppendLine("<div class=\"wizardbuttons mystyles\" style=\"width:" + Program.desiredtablewidth + "px;\">" +
                                            "<table border='0' cellspacing='0' cellpadding='0' align=\"left\"><tr><td align=\"center\">");
                            if ((!string.IsNullOrEmpty(wbtable.urls.cancel)) && (Program.hyperlinkWizardButtons.Count == 1) && (Program.hyperlinkStaticButtons.Count == 0))
                            {
                                sb.AppendLine("<div style=\"background:url('support/" + strbg + "');repeat-x left top;border-right:1px solid #C3C4C3;border-left:1px solid #C3C4C3;height:40px;overflow:hidden\">");
                            }
                            else
                            {
                                sb.AppendLine("<div style=\"background:url('support/btn-bg_single_worksheet.png') repeat-x left top;border-right:1px solid #C3C4C3;border-left:1px solid #C3C4C3;height:40px;overflow:hidden\">");
                                boxedimage = "btn-bg_single_worksheet.png";
                            }

                        }
                        else
                        {
                            sb.Append("<div class=\"wizardbuttons mystyles\" style=\"width:" + Program.desiredtablewidth + "px;\">" +
                                    "<table border='0' cellspacing='0' cellpadding='0'><tr><td align=\"center\">");

                            // Multi-sheet wizards use a 60-pixel bar so the breadcrumb row fits
                            // under the buttons.
                            sb.AppendLine("<div style=\"background:url('support/" + strbg + "');repeat-x left top;border-right:1px solid #C3C4C3;border-left:1px solid #C3C4C3;height:60px;overflow:hidden;\">");
                        }
                        // The inner button table is 2 pixels narrower than the sheet table, for
                        // example 308 for a width of 310.
                        sb.AppendLine("<table border='0' style=\"width:"+(Program.desiredtablewidth-2)+"px;\">");
                        // TALTANOR-107,810 
                        sb.AppendLine("<tr style=\"height:38px;\">");

                        // Alignment of buttons
                        int ws_count = wc.Count;
                        // First sheet of a single-sheet wizard: Previous and Next are shown with
                        // no click handler, and only Finish submits, through check_submit with the
                        // captcha status.
                        if (wsindex == 0)
                        {
                            if (wc.Count == 1)
                            {
                                sb.AppendLine(string.Format("<td style=\"{0}\" valign=\"middle\" align=\"left\"><input class='buttonsFinish' type='button' value='{1}' name='btnPrev' id='btnPrev' /></td>", strfirstcol, GetTitle(buttontitle.previous, "Previous")));
                                sb.AppendLine(string.Format("<td style=\"{0}\" align=\"left\"><input class='buttonsFinish' type='button' value='{1}' name='btnNext' id='btnNext' /></td>", strfirstcol, GetTitle(buttontitle.next, "Next")));
                                // When Program.isTALTANORUpload is set, an empty cell takes the
                                // place of the Finish button.
                                if (!Program.isTALTANORUpload)
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"left\"><input class='buttonsGreen' type='button' value='{1}' name='btnFinish' id='btnFinish' onclick=\"check_submit('{2}');\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.finish, "Finish"), Program.captchastatus));
                                else
                                    sb.AppendLine("<td></td>");

                                sb.AppendLine("<td style=\"width:5px\">&nbsp;</td>");
                                // Reset and Print appear only when their labels are set and are
                                // not a lone apostrophe, the same value GetTitle treats as
                                // missing.
                                if (!string.IsNullOrEmpty(buttontitle.reset) && (buttontitle.reset != "\'"))
                                {
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"right\"><input class='buttonsBlue' type='button' value='{1}' name='btnReset_buttom' id='btnReset_buttom' onclick=\"reset_onclick('');\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.reset, "Reset")));
                                }
                                if (!string.IsNullOrEmpty(buttontitle.print) && (buttontitle.print != "\'"))
                                {
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"right\"><input class='buttonsBlue' type='button' value='{1}' name='btnPrint' onclick=\"changestylesheet('onesheet');\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.print, "Print")));
                                }

                            }
                            else
                            {
                                // First sheet of several: Previous has no handler and Finish is
                                // inactive. Next switches from panel1 to panel2 and runs the
                                // slider start-up for sheet index 1.
                                sb.AppendLine(string.Format("<td style=\"{0}\" valign=\"middle\" align=\"left\"><input class='buttonsFinish' type='button' value='{1}' name='btnPrev' /></td>", strfirstcol, GetTitle(buttontitle.previous, "Previous")));
                                //TALTANOR-280 
                                string functionnames = string.Empty;
                                if (IsSliderExist(wsindex + 1))
                                {
                                    functionnames = GenerateSliderFunctionNames(wsindex + 1, false);
                                }
                                sb.AppendLine(string.Format("<td style=\"{0}\" align=\"left\"><input class='buttonsBlue' type='button' value='{1}' name='btnNext' onclick=\"switch_panel('panel1','panel2');window.scrollTo(0,0); {2}\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.next, "Next"), _swfLoadingFixInIE + functionnames));

                                //TALTANOR:141 - Issue With Wizard functionality
                                if (!Program.isTALTANORUpload)
                                    sb.AppendLine(string.Format("<td style=\"" + strfirstcol + "\" align=\"left\"><input class='buttonsFinish' type='button' value='{0}' name='btnFinish' /></td>", GetTitle(buttontitle.finish, "Finish")));
                                else
                                    sb.AppendLine("<td></td>");

                                sb.AppendLine("<td style=\"width:5px\">&nbsp;</td>");
                                if (!string.IsNullOrEmpty(buttontitle.reset) && (buttontitle.reset != "\'"))
                                {
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"right\"><input class='buttonsBlue' type='button' value='{1}' name='btnReset_buttom' id='btnReset_buttom' onclick=\"reset_onclick('');\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.reset, "Reset")));
                                }
                                if (!string.IsNullOrEmpty(buttontitle.print) && (buttontitle.print != "\'"))
                                {
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"right\"><input class='buttonsBlue' type='button' value='{1}' name='btnPrint' onclick=\"changestylesheet('onesheet');\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.print, "Print")));
                                }
                            }
                        }
                        else
                        {
                            // Last sheet: Previous switches from the last panel back one, for
                            // example 'panel3' to 'panel2' with three sheets. Next has no handler,
                            // and Finish submits.
                            if (wsindex == ws_count - 1)
                            {
                                sb.AppendLine(string.Format("<td style=\"{0}\" valign=\"middle\" align=\"left\"><input class='buttonsBlue' type='button' value='{1}' name='btnPrev' onclick=\"switch_panel('panel{2}','panel{3}');window.scrollTo(0,0);\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.previous, "Previous"), ws_count, (ws_count - 1)));
                                sb.AppendLine(string.Format("<td style=\"{0}\" align=\"left\"><input class='buttonsFinish' type='button' value='{1}' name='btnNext' /></td>", strfirstcol, GetTitle(buttontitle.next, "Next")));


                                if (!Program.isTALTANORUpload)
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"left\"><input class='buttonsGreen' type='button' value='{1}' name='btnFinish' onclick=\"check_submit('{2}');\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.finish, "Finish"), Program.captchastatus));
                                else
                                    sb.AppendLine("<td></td>");

                                sb.AppendLine("<td style=\"width:60px\">&nbsp;</td>");
                                if (!string.IsNullOrEmpty(buttontitle.reset) && (buttontitle.reset != "\'"))
                                {

                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"right\"><input class='buttonsBlue' type='button' value='{1}' name='btnReset_buttom' id='btnReset_buttom' onclick=\"reset_onclick('');\" tabindex='" + Program.tabIndexer++ + "'  /></td>", strfirstcol, GetTitle(buttontitle.reset, "Reset")));
                                }
                                if (!string.IsNullOrEmpty(buttontitle.print) && (buttontitle.print != "\'"))
                                {
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"right\"><input class='buttonsBlue' type='button' value='{1}' name='btnPrint' onclick=\"changestylesheet('onesheet');\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.print, "Print")));
                                }
                            }
                            else
                            {
                                //TALTANOR-280 
                                string functionnames = string.Empty;
                                if (IsSliderExist(wsindex + 1))
                                {
                                    functionnames = GenerateSliderFunctionNames(wsindex + 1, false);
                                }
                                int nextworksheetindex = wsindex + 1;
                                // Middle sheets: nextworksheetindex equals the current one-based
                                // panel number. On the second of three sheets, Previous switches
                                // panel2 to panel1 and Next switches panel2 to panel3, and both
                                // carry the slider start-up computed for the sheet at index
                                // wsindex + 1.
                                sb.AppendLine(string.Format("<td style=\"{0}\" valign=\"middle\" align=\"left\"><input class='buttonsBlue' type='button' value='{1}' name='btnPrev' onclick=\"switch_panel('panel{2}','panel{3}');window.scrollTo(0,0); {4}\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.previous, "Previous"), nextworksheetindex, (nextworksheetindex - 1), _swfLoadingFixInIE + functionnames));
                                //TALTANOR-280 
                                sb.AppendLine(string.Format("<td style=\"{0}\" align=\"left\"><input class='buttonsBlue' type='button' value='{1}' name='btnNext' onclick=\"switch_panel('panel{2}','panel{3}');window.scrollTo(0,0); {4}\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.next, "Next"), nextworksheetindex, nextworksheetindex + 1, _swfLoadingFixInIE + functionnames));
                                if (!Program.isTALTANORUpload)
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"left\"><input class='buttonsFinish' type='button' value='{1}' name='btnFinish' /></td>", strfirstcol, GetTitle(buttontitle.finish, "Finish")));
                                else
                                    sb.AppendLine("<td></td>");

                                sb.AppendLine("<td style=\"width:5px\">&nbsp;</td>");
                                if (!string.IsNullOrEmpty(buttontitle.reset) && (buttontitle.reset != "\'"))
                                {
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"right\"><input class='buttonsBlue' type='button' value='{1}' name='btnReset_buttom' id='btnReset_buttom' onclick=\"reset_onclick('');\" tabindex='" + Program.tabIndexer++ + "'  /></td>", strfirstcol, GetTitle(buttontitle.reset, "Reset")));
                                }
                                if (!string.IsNullOrEmpty(buttontitle.print) && (buttontitle.print != "\'"))
                                {
                                    sb.AppendLine(string.Format("<td style=\"{0}\" align=\"right\"><input class='buttonsBlue' type='button' value='{1}' name='btnPrint' onclick=\"changestylesheet('onesheet');\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.print, "Print")));
                                }

                            }
                        }
                        // Print All, when labelled, switches the stylesheet to the all-sheets
                        // version.
                        if (!string.IsNullOrEmpty(buttontitle.printall) && (buttontitle.printall != "\'"))
                        {
                            sb.AppendLine(string.Format("<td style=\"width:114px\" align=\"left\"><input class='buttonsBlue' type='button' value='{0}' name='xl_print_bottom' id='btnPrintAll_buttom' onclick=\"changestylesheet('allsheet');\" tabindex='" + Program.tabIndexer++ + "' /></td>", GetTitle(buttontitle.printall, "PrintAll")));
                        }

                        if (!string.IsNullOrEmpty(wbtable.urls.cancel))
                        {
                            // With a cancel URL, the red Cancel button passes it to HandleCancel;
                            // without one, an empty cell of the same width keeps the columns
                            // aligned.
                            sb.AppendLine(string.Format("<td style=\"{0}\" align=\"right\"><input class='buttonsRed' type='button' value='{1}' name='btnCancel' onclick=\"HandleCancel('{2}')\" tabindex='" + Program.tabIndexer++ + "' /></td>", strfirstcol, GetTitle(buttontitle.cancel, "Cancel"), wbtable.urls.cancel));
                        }
                        else
                        {
                            sb.AppendLine("<td style=\"" + strfirstcol + "\">&nbsp;</td>");
                        }

                        if (Program.hyperlinkWizardButtons.Count >= 1)
                        {
                            foreach (List<string> hyperlinkWizardButton in Program.hyperlinkWizardButtons)
                            {
                                // Each entry of Program.hyperlinkWizardButtons is a per-sheet list
                                // indexed by worksheet. A list shorter than the sheet count throws
                                // here and ends the rendering through the outer catch.
                                string hyperlinkWizardOutput = hyperlinkWizardButton[wsindex].ToString();
                                sb.AppendLine("<td align=\"right\" style=\"" + strsecondcol + "\">" + hyperlinkWizardOutput + "</td>");
                            }
                        }
                        if (Program.hyperlinkStaticButtons.Count >= 1)
                        {
                            // Static hyperlink buttons are repeated unchanged on every wizard
                            // sheet.
                            foreach (string hyperlinkWizardButton in Program.hyperlinkStaticButtons)
                            {
                                string hyperlinkWizardOutput = hyperlinkWizardButton;
                                sb.AppendLine("<td align=\"right\" style=\"" + strsecondcol + "\">" + hyperlinkWizardOutput + "</td>");
                            }
                        }

                        // The powered-by cell takes the remaining width and spans two rows, so it
                        // also sits beside the breadcrumb row.
                        sb.AppendLine("<td style='width: 100%;text-align:right;padding-top:2px;' rowspan='2'>" + TaltanorUtil.TaltanorUtility.GetPoweredBy(wbtable.poweredby, worksheetindex, Program.outputapplication) + "</td>");
                        sb.Append("</tr>");

                        if (wc.Count > 1)
                        {
                            // The breadcrumb cell spans as many columns as there are "<td"
                            // occurrences after the last "table" in the output. Six occurrences
                            // split into seven parts, so colspan is 6.
                            sb.AppendLine("<tr style=\"height:10px;\"><td colspan=\"" + (sb.ToString().Substring(sb.ToString().LastIndexOf("table")).Split(new string[] { "<td" }, StringSplitOptions.None).Length - 1) + "\">");
                            sb.Append(GenerateBreadcrumb(wc, wsindex));
                        }

                        // The closing sequence depends on the wrapper opened above: the
                        // single-sheet and multi-sheet bars nest their tables and divs
                        // differently.
                        if (wc.Count == 1)
                        {
                            sb.AppendLine("</table>");
                            sb.AppendLine("<br/></div></td></tr>");
                        }
                        else
                        {
                            sb.AppendLine("</td></tr></table>");
                            sb.AppendLine("<br/></div>");
                        }

                        if (wc.Count == 1)
                        {
                            sb.AppendLine("</table></div>");
                        }
                        else
                        {
                            sb.AppendLine("</td></tr></table><br/></div><p></p></div>");
                        }


                        if (Program.isbuttonsexists == false && outputstyle != "wizard")
                        {
                            try
                            {
                                sb.Remove(sb.ToString().IndexOf("<div class=\"wizardbuttons mystyles\">"), sb.ToString().Length - sb.ToString().IndexOf("<div class=\"wizardbuttons mystyles\">"));

                                sb.AppendLine("</br><table><tr><td></td><td style='width: 100%;text-align:right;'>" + TaltanorUtil.TaltanorUtility.GetPoweredBy(wbtable.poweredby, worksheetindex, Program.outputapplication) + "</td></tr></table>");
                            }
                            catch
                            {

                            }

                        }
                    }

                    if (outputstyle == "tabs")
                    {
                        sb.Append("</div>");
                    }
                    displayindex++;

                }
                #endregion

                // Records the widest sheet width in the template so the template can be sized to
                // it.
                Program.sbTemplate.AppendFormat("<input type='hidden' id='maxWidthEmailTemplate' value='{0}'></input>",
                    maxWidth);

                if (outputstyle == "wizard")
                {
                    // Closes the switch and the SelectFirstControl function and appends the script
                    // after all the panels.
                    sbScript.Append("}}</script>");
                    sb.AppendLine(sbScript.ToString());
                }

                if (outputstyle == "accordion")
                {
                    // Closes the accordion div opened with the first sheet, in both outputs.
                    sb.AppendLine("</div>");
                    Program.sbTemplate.AppendLine("</div>");
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Any failure outside the per-cell handling discards the whole result and returns
                // an empty string.
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }


        /// <summary>
        /// TALTANOR-1118 - To generate the bread crumb for wizard output.
        /// </summary>
        /// <param name="wsc"></param>
        /// <param name="worksheetid"></param>
        /// <returns></returns>
        private static string GenerateBreadcrumb(worksheetCollection wsc, int worksheetid)
        {
            // Total there are 97 chars acpected in total (for both sides)
            // Assume we have 70% of that (as right bread crumb controls)
            // Therefore we have 67 chars total in the breadcrumb
            // If there are more than 67 chars in the breadcrumb we chop off into three parts
            // This is a half a hack as we do not know actual render size

            // Char * chars per worksheetName + segment length + number of ws > total width

            // Actual length is 110
            // 18 wsname + 3 {>} * 5 ws  > 110-17 {<...worksheetname>} +  1 * 5 = 98
            int charPer = 6; // CharPerLetter

            // TALTANOR-936
            double desiredLength = Program.desiredtablewidth - 110 + 44;
            // Marker placed at the side where the breadcrumb was cut short.
            const string threedots = "...";

            // Both loops add to one length counter: name lengths plus 3 or 6 for each arrow
            // separator. The right-hand loop runs first, so it can use up the budget before any
            // earlier sheet is added.
            bool appendThreeDots = false;
            bool prependThreedots = false;
            int length = 0;
            StringBuilder sbFragment = new StringBuilder();
            // Walks from the current sheet to the last one. Ids are "s{current}_{index}", which
            // keeps them unique across the breadcrumbs of different sheets.
            for (int i = worksheetid; i < wsc.Count; i++)
            {
                string worksheetName = TaltanorUtil.TaltanorUtility.GetSheetName(wsc[i]);
                length += worksheetName.Length;
                // Budget check: with a table width of 400, desiredLength is 400 - 110 + 44 = 334,
                // so about 55 characters fit (334 / 6). The first name that pushes the total past
                // this stops the walk and adds trailing dots.
                if (length > (desiredLength / charPer))
                {
                    appendThreeDots = true;                    
                    break;
                }
                // The current sheet is highlighted. The first sheet has only a right arrow, the
                // last only a left arrow, and any other sheet both. An unnamed sheet shows "Sheet
                // n", with n one-based.
                if (i == worksheetid)
                {
                    if (string.IsNullOrEmpty(worksheetName))
                    {
                        if (i == 0)
                        {
                            sbFragment.AppendFormat("<span class='highlighted' id='s{0}' > Sheet {1} &gt; </span>", worksheetid + "_" + i, i + 1);
                            length += 3;
                        }
                        else if ((i + 1) == wsc.Count)
                        {
                            sbFragment.AppendFormat("<span class='highlighted' id='s{0}' > &lt; Sheet {1} </span>", worksheetid + "_" + i, i + 1);
                            length += 3;
                        }
                        else
                        {
                            sbFragment.AppendFormat("<span class='highlighted' id='s{0}' > &lt; Sheet {1} &gt; </span>", worksheetid + "_" + i, i + 1);
                            length += 6;
                        }
                    }
                    else
                    {
                        if (i == 0)
                        {
                            sbFragment.AppendFormat("<span class='highlighted' id='s{0}' > {1} &gt; </span>", worksheetid + "_" + i, worksheetName);
                            length += 3;
                        }
                        else if ((i + 1) == wsc.Count)
                        {
                            sbFragment.AppendFormat("<span class='highlighted' id='s{0}' > &lt; {1} </span>", worksheetid + "_" + i, worksheetName);
                            length += 3;
                        }
                        else
                        {
                            sbFragment.AppendFormat("<span class='highlighted' id='s{0}' > &lt; {1} &gt; </span>", worksheetid + "_" + i, worksheetName);
                            length += 6;
                        }
                    }
                }
                else
                {
                    // Dimmed sheets at either end get no arrow and add nothing to the length;
                    // inner sheets get one arrow, pointing away from the current sheet.
                    if (string.IsNullOrEmpty(worksheetName))
                    {
                        if ((i == 0) || ((i + 1) == wsc.Count))
                        {
                            sbFragment.AppendFormat("<span class='dimmed' id='s{0}' > Sheet {1} </span>", worksheetid + "_" + i, i + 1);
                        }
                        else
                        {
                            if (i > worksheetid)
                            {
                                sbFragment.AppendFormat("<span class='dimmed' id='s{0}' > Sheet {1} &gt; </span>", worksheetid + "_" + i, i + 1);
                                length += 3;
                            }
                            else if (i < worksheetid)
                            {
                                sbFragment.AppendFormat("<span class='dimmed' id='s{0}' > &lt; Sheet {1} </span>", worksheetid + "_" + i, i + 1);
                                length += 3;
                            }
                        }
                    }
                    else
                    {
                        if ((i == 0) || ((i + 1) == wsc.Count))
                        {
                            sbFragment.AppendFormat("<span class='dimmed' id='s{0}' > {1} </span>", worksheetid + "_" + i, worksheetName);
                        }
                        else
                        {
                            if (i > worksheetid)
                            {
                                sbFragment.AppendFormat("<span class='dimmed' id='s{0}' > {1} &gt; </span>", worksheetid + "_" + i, worksheetName);
                                length += 3;
                            }
                            else if (i < worksheetid)
                            {
                                sbFragment.AppendFormat("<span class='dimmed' id='s{0}' > &lt; {1} </span>", worksheetid + "_" + i, worksheetName);
                                length += 3;
                            }
                        }
                    }
                }

            }
            // Trailing dots are added only when the right-hand walk ran out of budget.
            if (appendThreeDots)
            {
                sbFragment.Append(threedots);
            }
            //prepending Appending left worksheet
            for (int j = worksheetid - 1; j > -1; j--)
            {
                // Walks backwards from the sheet just before the current one. Each entry is
                // inserted at position 0, so the final order still runs from the first sheet to
                // the last.
                string worksheetName = TaltanorUtil.TaltanorUtility.GetSheetName(wsc[j]);
                length += worksheetName.Length;
                if (length > (desiredLength / charPer))
                {
                    prependThreedots = true;                    
                    break;
                }
                if (j == worksheetid)
                {
                    if (string.IsNullOrEmpty(worksheetName))
                    {
                        if (j == 0)
                        {
                            sbFragment.Insert(0, string.Format("<span class='highlighted' id='s{0}'> Sheet {1} &gt; </span>", worksheetid + "_" + j, j + 1));
                            length += 3;
                        }
                        else if ((j + 1) == wsc.Count)
                        {
                            sbFragment.Insert(0, string.Format("<span class='highlighted' id='s{0}' > &lt; Sheet {1} </span>", worksheetid + "_" + j, j + 1));
                            length += 3;
                        }
                        else
                        {
                            sbFragment.Insert(0, string.Format("<span class='highlighted' id='s{0}' > &lt; Sheet {1} &gt; </span>", worksheetid + "_" + j, j + 1));
                            length += 6;
                        }
                    }
                    else
                    {
                        if (j == 0)
                        {
                            sbFragment.Insert(0, string.Format("<span class='highlighted' id='s{0}' > {1} &gt; </span>", worksheetid + "_" + j, worksheetName));
                            length += 3;
                        }
                        else if ((j + 1) == wsc.Count)
                        {
                            sbFragment.Insert(0, string.Format("<span class='highlighted' id='s{0}'  > &lt; {1} </span>", worksheetid + "_" + j, worksheetName));
                            length += 3;
                        }
                        else
                        {
                            sbFragment.Insert(0, string.Format("<span class='highlighted' id='s{0}'  > &lt; {1} &gt; </span>", worksheetid + "_" + j, worksheetName));
                            length += 6;
                        }
                    }
                }
                else
                {
                    // Earlier sheets take the same dimmed forms as the right-hand loop; for them j
                    // is always below worksheetid, so inner sheets get a left arrow.
                    if (string.IsNullOrEmpty(worksheetName))
                    {
                        if ((j == 0) || ((j + 1) == wsc.Count))
                        {
                            sbFragment.Insert(0, string.Format("<span class='dimmed' id='s{0}'> Sheet {1} </span>", worksheetid + "_" + j, j + 1));
                        }
                        else
                        {
                            if (j > worksheetid)
                            {
                                sbFragment.Insert(0, string.Format("<span class='dimmed' id='s{0}' > Sheet {1} &gt; </span>", worksheetid + "_" + j, j + 1));
                                length += 3;
                            }
                            else if (j < worksheetid)
                            {
                                sbFragment.Insert(0, string.Format("<span class='dimmed' id='s{0}'> &lt; Sheet {1} </span>", worksheetid + "_" + j, j + 1));
                                length += 3;
                            }
                        }
                    }
                    else
                    {
                        if ((j == 0) || ((j + 1) == wsc.Count))
                        {
                            sbFragment.Insert(0, string.Format("<span class='dimmed' id='s{0}' > {1} </span>", worksheetid + "_" + j, worksheetName));
                        }
                        else
                        {
                            if (j > worksheetid)
                            {
                                sbFragment.Insert(0, string.Format("<span class='dimmed' id='s{0}' > {1} &gt; </span>", worksheetid + "_" + j, worksheetName));
                                length += 3;
                            }
                            else if (j < worksheetid)
                            {
                                sbFragment.Insert(0, string.Format("<span class='dimmed' id='s{0}' > &lt; {1} </span>", worksheetid + "_" + j, worksheetName));
                                length += 3;
                            }
                        }
                    }
                }

            }
            // Leading dots mark that earlier sheets were left out once the shared budget ran out.
            if (prependThreedots)
            {
                sbFragment.Insert(0, threedots);
            }
            return sbFragment.ToString();
        }


        /// <summary>
        /// TALTANOR-188
        /// </summary>
        /// <param name="sbtable"></param>
        /// <returns></returns>
        private static bool HandleEmptyCells(string sbtable)
        {
            // Just check if the td is empty and make the required space empty.
            try
            {
                // Takes the last "<td" up to the last "</td>" in the accumulated output, which is
                // the cell just written plus the closing tag the caller appended.
                string lastcell = sbtable.Substring(sbtable.LastIndexOf("<td"), (sbtable.LastIndexOf("</td>") - sbtable.LastIndexOf("<td")) + 5);
                // The content starts after the first ">", which ends the td tag. So a tooltip or
                // vertical-text div opened inside the cell is counted as content and judged by
                // HasTextContent.
                string cellvalue = lastcell.Substring(lastcell.IndexOf(">") + 1, lastcell.IndexOf("</td>") - lastcell.IndexOf(">") - 1);
                int equalpos = cellvalue.Trim().Length;
                // Whitespace-only content counts as empty; for example, "<td class='x'>   </td>"
                // returns true.
                if (equalpos > 0)
                {
                    // Non-blank content is empty only when HasTextContent finds no text in it, for
                    // example markup with no visible text.
                    if (TaltanorUtil.TaltanorUtility.HasTextContent(cellvalue.Trim()))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing "<td", counts as not empty, and the caller closes
                // the cell normally.
                return false;
            }
        }

        /// <summary>
        /// To generate the table with all attributes
        /// </summary>
        /// <param name="">datarow,number of columns,attributes,styles,cell number</param>
        /// <returns>string</returns>
        public static string GetTableData(cell tablecell, bool ishidden, Match matchRowHeight, bool hasCalendarControl, string chartBg)
        {
            //TALTANOR-171 - Images and Charts
            bool ischarted = false;
            string attributedata = string.Empty;
            // A cell whose html holds a .swf value is treated as charted. It then always gets its
            // class attribute and top alignment.
            if (tablecell.html != null)
            {
                ischarted = TaltanorUtil.MatchPattern.SearchFlashObjectPattern("value\\=\\\"?\\'?([a-zA-Z0-9-_@[\\s]*]*\\.swf)\\\"?\\'?", tablecell.html, true);
            }
            string rowspan = "";
            try

            {
                // A rowspan or colspan of 0 leaves the attribute out, so 0 and 1 both give a
                // single cell.
                if (tablecell.rowspan != 0)
                {
                    rowspan = " rowspan='" + tablecell.rowspan + "'";
                }
                string colspan = "";
                if (tablecell.colspan != 0)
                {
                    colspan = " colspan='" + tablecell.colspan + "'";
                }
                string tdcolumnspanid = string.Empty;
                // The cell's sheet, row and column numbers are written as sheetid, rowid and colid
                // attributes whenever their text form is non-empty.
                if (!string.IsNullOrEmpty(tablecell.ss.ToString()))
                {
                    tdcolumnspanid = " sheetid=\"" + tablecell.ss.ToString() + "\"";
                }
                string tdrowspanid = string.Empty;
                if (!string.IsNullOrEmpty(tablecell.rr.ToString()))
                {
                    tdrowspanid = " rowid=\"" + tablecell.rr.ToString() + "\"";
                }
                string tdcolspanid = string.Empty;
                if (!string.IsNullOrEmpty(tablecell.cc.ToString()))
                {
                    tdcolspanid = " colid=\"" + tablecell.cc.ToString() + "\"";
                }
                string styleclassdata = "";
                string backgroundData = "";

                // A class is applied only when the cell has one. Charted cells (ishidden) get the
                // given background in a style attribute instead. Cells whose calendar layout is
                // set and is not "full" get no class.
                if (!string.IsNullOrEmpty(tablecell.@class))
                {
                    // TALTANOR-171 - Images and Charts
                    if (!ishidden)
                    {
                        // TALTANOR-246 chart or input control overlap
                        if(tablecell.calendar.layout != null && tablecell.calendar.layout.ToLower()!="full")
                        {
                            //do nothing
                        }
                        else
                        {
                            styleclassdata = " class='" + tablecell.@class + "'";
                        }
                    }
                    else
                    {
                        //TALTANOR-246 Option to add background color   
                        backgroundData = " style='background:" + chartBg + ";'";
                    }
                }
                // TALTANOR-171 - Images and Charts
                if (ischarted)
                {
                    // Flash cells keep their class even when a chart or calendar rule above left
                    // it out.
                    styleclassdata = " class='" + tablecell.@class + "'";
                }
                string tooltipdata = string.Empty;
                if (!string.IsNullOrEmpty(tablecell.tooltip))
                {
                    // Opens a numbered tooltip div inside the cell: the first tooltip gets "ctx1",
                    // and the shared counter then moves on. DisplayTables closes the div.
                    tooltipdata = "<div id=\"ctx" + (tooltipcount + 1) + "\">";
                    tooltipcount++;
                }
                string aligndata = string.Empty;
                if (!string.IsNullOrEmpty(tablecell.align))
                {
                    aligndata = " align=\"" + tablecell.align + "\"";
                }
                string valignData = string.Empty;
                if (!string.IsNullOrEmpty(tablecell.valign))
                {
                    valignData = " valign=\"" + tablecell.valign + "\"";
                }
                // TALTANOR-171 - Images and Charts
                if (ischarted || ishidden)
                {
                    // Charted and Flash cells are always top-aligned, overriding the cell's own
                    // vertical alignment.
                    valignData = " valign=\"top\"";
                }

                //TALTANOR-265 changes to make slider align left
                string slideralignleft = (tablecell.slider.direction != null) ? " style=text-align:left;" : string.Empty;
                // Slider cells get an unquoted inline left-align style.
                attributedata = rowspan + colspan + aligndata + valignData + slideralignleft;

                if (!string.IsNullOrEmpty(tablecell.verticaltext) && (tablecell.verticaltext == "true"))
                {
                    // Vertical-text cells leave out the id and background attributes and open a
                    // verticaltext div, which DisplayTables closes after the cell content.
                    attributedata = string.Format("<td{0}{1}><div class=\"verticaltext\">" + tooltipdata, styleclassdata, attributedata);  //TALTANOR-45 vertical textdisplay
                }
                else
                {
                    // Attribute order: class, sheet id, row id, column id, spans and alignment,
                    // then the background style.
                    attributedata = string.Format("<td{0}{1}{2}{3}{4}{5}>" + tooltipdata, styleclassdata, tdcolumnspanid, tdrowspanid, tdcolspanid, attributedata, backgroundData);
                }
                string tdrowstyle = attributedata;
                // The row height and, for calendar cells, the class are added only to the template
                // copy. Replace puts them before every ">" in the opening markup.
                if (matchRowHeight.Success)
                {
                    tdrowstyle = tdrowstyle.Replace(">", string.Format(" style='{0}'>", matchRowHeight.Value));
                }
                //In Block mode adding protection class
                if(hasCalendarControl)
                    tdrowstyle = tdrowstyle.Replace(">", string.Format(" class='{0}'>", tablecell.@class));
                Program.sbTemplate.AppendLine(tdrowstyle);
                // The caller gets the markup without the row-height and calendar class additions
                // that were made for the template.
                return attributedata;
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        ///To generate anchor tag with attributes
        /// </summary>
        /// <param name="">datarow,number of columns,attributes,styles,cell number</param>
        /// <returns>string</returns>
        public static string GetAnchorData(cell tablecell)
        {
            string anchortag = string.Empty;
            try
            {
                // An anchor is built only when the cell has an href; the id and target attributes
                // are added only when set.
                if (tablecell.a.href != null)
                {
                    string id = string.Empty;
                    if (tablecell.a.id != null)
                    {
                        id = " id='" + tablecell.a.id + "'";
                    }
                    string href = string.Empty;
                    if (tablecell.a.href != null)
                    {
                        href = " href='" + tablecell.a.href + "'";
                    }
                    string target = string.Empty;
                    if (tablecell.a.target != null)
                    {
                        target = " target='" + tablecell.a.target + "'";
                    }
                    //TALTANOR-227
                    string hrefstyle = string.Empty;
                    // A link with no cell html gets text-decoration:none.
                    if (string.IsNullOrEmpty(tablecell.html))
                    {
                        hrefstyle = " style=\"text-decoration:none;\"";
                    }
                    // Returns only the opening tag. Callers add "</a>" after the content, and
                    // without an href the empty result makes them write the content unlinked.
                    anchortag = "<a " + id + hrefstyle + href + target + " >";
                }
                return anchortag;
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// To return html for display the data
        /// </summary>
        /// <param name="">localized titles in the web.xml file</param>
        /// <returns>titledata</returns>

        public static string GetTitle(string titledata, string replacedata)
        {
            // An empty label or a lone apostrophe uses the fallback. Either way, quotes are
            // escaped so the text fits in a quoted value attribute.
            if (string.IsNullOrEmpty(titledata) || (titledata == "\'"))
            {

                return ReplaceQuotesByHTMLEscapeSequence(replacedata);
            }
            else
                return ReplaceQuotesByHTMLEscapeSequence(titledata);
        }

        public static string ReplaceQuotesByHTMLEscapeSequence(string withQuotes)
        {
            // Apostrophes become &#39; and double quotes &quot;; for example He said "it's"
            // becomes He said &quot;it&#39;s&quot;. A null argument throws.
            return withQuotes.Replace("'", "&#39;").Replace("\"", "&quot;");
        }

        //TALTANOR-1152 - Clarity WS Aggregation
        public static string ReplaceQuotesByJSEscapeSequence(string withQuotes)
        {
            // Turns only the &#39; escape into a backslash-escaped apostrophe for JavaScript
            // strings; &quot; is left unchanged.
            return withQuotes.Replace("&#39;", "\\'");   
        }
        


        /// <summary>
        /// To check worksheet attribute exists if exists apply the attributes to the cells
        /// </summary>
        /// <returns>attribute string</returns>
        public static string GetBackgroundImgOrColorWorkBook(workbook wb)
        {
            string wbbackground = string.Empty;
            try
            {
                // A background image takes precedence over a colour. The result starts with "; "
                // so it can be appended to an existing inline style; when neither is set it is
                // empty.
                if (wb.backgroundimage != null)
                {
                    wbbackground = string.Format("; background-image:url('support/{0}')", wb.backgroundimage);
                }
                else if (wb.backgroundcolor != null)
                {
                    wbbackground = string.Format("; background-color:{0}", wb.backgroundcolor);
                }

                return wbbackground;
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// To check worksheet attribute exists if exists apply the attributes to the cells
        /// </summary>
        /// <returns>attribute string</returns>
        public static string GetBackgroundImgOrColorWorkSheet(TaltanorUtil.worksheet ws)
        {
            string wsbackground = string.Empty;
            try
            {
                // Same precedence as the workbook version, with no space after the semicolon; it
                // returns empty when the sheet has neither value.
                if (ws.backgroundimage != null)
                {
                    wsbackground = string.Format(";background-image:url('support/{0}')", ws.backgroundimage);
                }
                else if (ws.backgroundcolor != null)
                {
                    wsbackground = string.Format(";background-color:{0}", ws.backgroundcolor);
                }

                return wsbackground;
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        //TALTANOR-117
        /// <summary>
        /// To check worksheet attribute is null if it is null workbook attribute applied to each and every worksheet.
        /// </summary>
        /// <param name="">datarow,number of columns,attributes,styles,cell number</param>
        /// <returns>worksheet background</returns>
        public static string GetBackgroundImgOrColorWizard(workbook wb, worksheet ws)
        {
            try
            {
                string background;
                // The sheet's own image or colour comes first, then the workbook's, and white is
                // the default, so wizard and accordion panels always get a background rule.
                if (ws.backgroundimage != null)
                {
                    background = string.Format(";background-image:url('support/{0}')", ws.backgroundimage);
                }
                else if (ws.backgroundcolor != null)
                {
                    background = string.Format(";background-color:{0}", ws.backgroundcolor);
                }
                else
                {
                    if (wb.backgroundimage != null)
                    {
                        background = string.Format(";background-image:url('support/{0}')", wb.backgroundimage);
                    }
                    else if (wb.backgroundcolor != null)
                    {
                        background = string.Format(";background-color:{0}", wb.backgroundcolor);
                    }
                    else
                    {
                        background = ";background-color:#FFFFFF;";
                    }
                }
                return background;
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }


        public static void StoreChartCoordinates(string sheetname)
        {
            try
            {
                // Nothing is added when no web charts were loaded. The caller must clear
                // chartcoordinates first, or charts from earlier sheets stay in the list.
                if (Program._TaltanorV2WebCharts != null)
                {
                    foreach (Taltanor.WebChart.TaltanorV2WebChart taltanorV2WebChartSheetObj in Program._TaltanorV2WebCharts.TaltanorV2WebChartCollection)
                    {
                        // Sheet names match regardless of case.
                        if (taltanorV2WebChartSheetObj.sheetName.ToLower() == sheetname.ToLower())
                        {
                            // Arguments are passed in the order top-left column, bottom-right
                            // column, top-left row, bottom-right row, top padding, left padding.
                            chartcoordinates.Add(new TaltanorChartCoordinatesGrid(taltanorV2WebChartSheetObj.tlcol,
                                taltanorV2WebChartSheetObj.brcol, taltanorV2WebChartSheetObj.tlrow,
                                taltanorV2WebChartSheetObj.brrow, taltanorV2WebChartSheetObj.tpadding, taltanorV2WebChartSheetObj.lpadding));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to ExceptionLogger rather than the warning log, and whatever charts
                // were added before the failure stay in the list.
                ExceptionLogger.UnexpectedException(ex);
            }
        }

        /// <summary>
        /// TALTANOR-1463	Tabbing Improvements -- Checks whether sliders really exist for the worksheet?
        /// </summary>
        /// <param name="worksheetindex"></param>
        /// <returns></returns>
        public static bool IsSliderExist(int worksheetindex)
        {
          // Sliders are looked up by zero-based sheet index as a string key. A null or empty
          // result means the sheet has none.
          string[] sliders = Program.sliderscoll.GetValues(worksheetindex.ToString());
            if (sliders!=null)
            {
                if(sliders.Length>0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// /// TALTANOR-1463	Tabbing Improvements -- Generated the slider function names for a worksheet
        /// </summary>
        /// <param name="worksheetindex"></param>
        /// <param name="includeOnClick"></param>
        /// <returns></returns>
        private static string GenerateSliderFunctionNames(int worksheetindex, bool includeOnClick)
        {
            // The calls are returned inside a guard on isSheet{n}FirstDisplay, so they run only on
            // the sheet's first display. That flag must be declared by
            // InitializeSheetDisplayFlags.
            string[] sliders = Program.sliderscoll.GetValues(worksheetindex.ToString());
            string functionCalls = string.Empty;
            if (sliders != null)
            {
                foreach (string slider in sliders)
                {
                    // For slider numbers "3" and "5" this gives "Slider3();Slider5();"; a sheet
                    // with no entry returns an empty string.
                    functionCalls += "Slider" + slider + "();";
                }
                // With includeOnClick the guarded code is wrapped in an onclick attribute.
                // Otherwise it starts with a space so it can follow other handler code, as
                // DisplayTables and DisplayTabsBegin use it.
                if (includeOnClick)
                {
                    functionCalls = "onclick=\"if(isSheet" + worksheetindex.ToString() + "FirstDisplay){" + functionCalls + " isSheet" + worksheetindex.ToString() + "FirstDisplay = false;}\"";
                }
                else
                {
                    functionCalls = " if(isSheet" + worksheetindex.ToString() + "FirstDisplay){" + functionCalls + " isSheet" + worksheetindex.ToString() + "FirstDisplay = false;}";
                }
            }
            return functionCalls;
        }

        private static string GetCommaDelimitedSliderNumbers(int worksheetIndex)
        {
            string commaDelimitedSliderNumbers = string.Empty;
            // Gives a sheet's slider numbers as a quoted, comma-separated list, for example
            // {"3","5"} becomes "'3','5'"; a sheet with no entry gives an empty string.
            string[] sliders = Program.sliderscoll.GetValues(worksheetIndex.ToString());

            if (sliders!=null)
            {
                int sliderCount = sliders.Length;
                for (int i = 0; i < sliderCount; i++)
	                {
                        // Each element of the array returned by GetValues is overwritten with its
                        // quoted form before joining.
                        sliders[i] = "'" + sliders[i] + "'";      
	                }            
                commaDelimitedSliderNumbers = String.Join(",",sliders);
            }
            return commaDelimitedSliderNumbers;
        }

        /// <summary>
        /// Declares one true isSheet{n}FirstDisplay flag for each sheet index from 0. The slider
        /// guards built by GenerateSliderFunctionNames read these flags, so this script must come
        /// before them.
        /// </summary>
        public static StringBuilder InitializeSheetDisplayFlags(StringBuilder sb, int worksheetCount)
        {
            sb.AppendLine("<script>");
            for (int i = 0; i < worksheetCount; i++)
            {
                sb.AppendLine("var isSheet" + i.ToString() + "FirstDisplay = true;");
            }
            sb.AppendLine("</script>");

            return sb;
        }

        /// <summary>
        /// Writes a SheetCollection array with one entry per sheet. Each entry holds that sheet's
        /// quoted slider numbers, and a sheet without sliders gets an empty Array().
        /// </summary>
        public static StringBuilder DeclareSlidersPerWorksheetInfo(StringBuilder sb, int totalworksheets)
        {
            sb.AppendLine("<script>var SheetCollection = new Array();");
            for (int i = 0; i < totalworksheets; i++)
            {
                sb.AppendLine("SheetCollection[" + i.ToString() + "] = new Array(" + GetCommaDelimitedSliderNumbers(i) + ");");
            }
            sb.AppendLine("</script>");
            return sb;
        }

        /// <summary>
        ///  SSCWEB-559 function to check whether the string button contains apply done option
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static bool IsButtonApplyDyo(string strValue)
        {
            // Returns true for any value longer than 12 characters, whatever its content; for
            // example, "Apply" returns false. A null argument throws.
            bool bApplyDone = false;
            if (strValue.Length > 12) bApplyDone = true;
            return bApplyDone;
        }
    }
}
