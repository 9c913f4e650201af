/*
 * Builds Flex MXML markup for every worksheet of a workbook, wrapped as an accordion, a wizard, a
 * tab navigator or a single VBox, and returns it as one string. While it walks sheets, rows and
 * cells, it also appends to shared builders on Main: an HTML email template, focus-first-control
 * cases, reset calls, submit elements and init values. Chart placement comes from the chart set
 * passed in: each sheet's chart rectangles are loaded into a static list, and a cell at or just
 * before a chart's top-left corner gets the chart markup instead of its own content. Charts
 * already emitted are remembered so each one appears once per call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Globalization;
using TaltanorUtil;
using ObtaRo.Util;
using WebChart = Taltanor.WebChart;

namespace ObtaRo
{
    /// <summary>
    /// Static helper whose fields hold state shared between GetWorksheetsData,
    /// StoreChartCoordinates and GetChart, so calls on different workbooks at the same time would
    /// share it.
    /// </summary>
    public class WorksheetsController
    {
        /// <summary>
        /// Chart rectangles of the worksheet currently being rendered; GetWorksheetsData clears it
        /// before each sheet and StoreChartCoordinates refills it.
        /// </summary>
        private static TaltanorChartCoordinatesGridCollection chartcoordinates = new TaltanorChartCoordinatesGridCollection();
        /// <summary>
        /// Chart set from the latest GetWorksheetsData call; GetChart reads it, so GetChart depends
        /// on that call having run first.
        /// </summary>
        private static WebChart.TaltanorV2WebCharts TaltanorV2WebCharts = null;
        /// <summary>
        /// Keys of the form "worksheet=i;col=c;row=r" for charts already written during the current
        /// GetWorksheetsData call; a chart is skipped when its key is already here.
        /// </summary>
        private static ArrayList arrAddedCharts = new ArrayList();

        /// <summary>
        /// Column widths keyed "ss_cc" from each worksheet's column collection; entries are only
        /// added here, never removed.
        /// </summary>
        public static Dictionary<string, int> ColumnWidth = new Dictionary<string, int>();

        /// <summary>
        /// Messages shown in place of a chart whose key contains "sscnot", looked up by the same
        /// "sheet-col-row" key as the chart placeholders.
        /// </summary>
        public static Dictionary<string, string> SupportMessage = new Dictionary<string, string>();

        /// <summary>
        /// Returns the MXML for all worksheets, or an empty string if anything throws. The outer
        /// container is opened first, then for each sheet a VBox with a Grid holding a header row
        /// of column widths and one GridRow per row. The matching closing tag is appended after the
        /// loop. The email template, reset, submit and focus builders on Main are appended to as a
        /// side effect and are not rolled back on failure.
        /// </summary>
        public static string GetWorksheetsData(workbook wb, string outputstyle, WebChart.TaltanorV2WebCharts _TaltanorV2WebCharts)
        {
            bool isWizardLayout = false;
            StringBuilder sb = new StringBuilder();
            // Kept in the static field so GetChart can search the same chart set later.
            TaltanorV2WebCharts = _TaltanorV2WebCharts;
            // Starts each call with no charts marked as written, so charts from an earlier
            // workbook do not suppress charts in this one.
            arrAddedCharts.Clear();
            try
            {
                // When the workbook has a postcode value, the creation-complete handler also calls
                // postcode() after focusing the first control.
                string firstControlFunction = !string.IsNullOrEmpty(wb.postcode.Value) ? "\"focusfirstcontrol();postcode();\"" : "\"focusfirstcontrol();\"";
                string html = string.Empty;
                int count = 0;
                int maxWidth = 0;
                // The opening tag chosen here must match the closing tag chosen in the second
                // switch on outputstyle after the sheet loop. Wizard output opens a data
                // collection instead of a visible container, and the Wizards component is added
                // after it is closed.
                switch (outputstyle)
                {
                    case "accordion":
                        html = "<mx:Accordion id=\"flexid\" creationPolicy=\"all\" backgroundColor=\"#ffffff\" width=\"100%\" height=\"100%\" change=\"focusfirstcontrol();\" creationComplete=" + firstControlFunction + "  resizeToContent=\"true\" >";
                        break;
                    case "wizard":
                        isWizardLayout = true;
                        html = "<mx:ArrayCollection id=\"wizardData\" >";
                        break;
                    default:
                        // With one worksheet there are no tabs to switch, so a plain VBox is used
                        // and no change handler is attached.
                        if (Main.totalworksheets > 1)
                            html = "<mx:TabNavigator id=\"flexid\" creationPolicy=\"all\" backgroundColor=\"#ffffff\" width=\"100%\" height=\"100%\" change=\"focusfirstcontrol();\" creationComplete=" + firstControlFunction + " resizeToContent=\"true\" >";
                        else
                            html = "<mx:VBox id=\"flexid\"  creationPolicy=\"all\" backgroundColor=\"#ffffff\" width=\"100%\" height=\"100%\"  creationComplete=" + firstControlFunction + " >";
                        break;
                }
                sb.AppendLine(html);

                count = 0;

                foreach (worksheet ws in wb.worksheets)
                {
                    count++;

                    // Shared column count for the current sheet, compared against a chart's column
                    // span in ValidateColspan.
                    Main.totalcolsinworksheet = ws.colCollection.Count;
                    // The coordinate list is per sheet, so it must be emptied before
                    // StoreChartCoordinates adds this sheet's charts.
                    chartcoordinates.Clear();
                    // Zero-based position of the sheet, used in the written-chart keys; the
                    // warning messages add 1 so the user sees the first sheet as 1.
                    int sheetnumberfortypeofchart = wb.worksheets.worksheetCollection.IndexOf(ws);

                    //Store the chart coordinates of this sheet.
                    StoreChartCoordinates(TaltanorV2WebCharts, ws.sheetname);

                    // Warns about each chart whose top or left padding is under one unit while it
                    // starts past row 1 and column 1, and about any chart that starts in column 1.
                    // Both warnings are only logged; rendering continues.
                    foreach (TaltanorChartCoordinatesGrid scg in chartcoordinates)
                    {
                        if ((Math.Floor(scg.TopPadding) == 0 || Math.Floor(scg.LeftPadding) == 0) && Convert.ToInt32(scg.colStart) > 1 && Convert.ToInt32(scg.rowStart) > 1)
                            TaltanorError.WriteErrorEntry(null, String.Format("Please move the chart (sheet:{0} column:{1} row:{2}) from cell border for better placement.", sheetnumberfortypeofchart + 1, scg.colStart, scg.rowStart), "warning");
                        if (Convert.ToInt32(scg.colStart) == 1)
                            TaltanorError.WriteErrorEntry(null, string.Format("Please move the chart on Sheet {0} Column {1} Row {2} to the second column or merge the cells occupied by the chart.", sheetnumberfortypeofchart + 1, scg.colStart, scg.rowStart), "warning");
                    }

                    // Moves the shared tab-index sheet counter forward once per worksheet.
                    Main.sheetidfortabindex = Main.sheetidfortabindex + 1;

                    // With several sheets each sheet gets a "case index:" … "break;" block in the
                    // focus function, so the right control is focused for the tab shown. With one
                    // sheet only the setFocus statement is written.
                    if (Main.totalworksheets > 1)
                        Main.firstcontrolfunction.AppendLine("case " + wb.worksheets.worksheetCollection.IndexOf(ws) + ":");

                    Main.firstcontrolfunction.AppendLine(!String.IsNullOrEmpty(TaltanorUtility.GetFirstControl(ws)) ? TaltanorUtility.GetFirstControl(ws) + ".setFocus();" : string.Empty);

                    if (Main.totalworksheets > 1)
                        Main.firstcontrolfunction.AppendLine("break;");

                    // An unnamed sheet falls back to "Sheet N" with N one-based. For example, the
                    // third sheet without a name becomes "Sheet 3".
                    string worksheetlabel = !String.IsNullOrEmpty(ws.sheetname) ? ws.sheetname : "Sheet " + (wb.worksheets.worksheetCollection.IndexOf(ws) + 1);


                    // In wizard layout each sheet's VBox is also wrapped in a WizardItem, which is
                    // closed after the sheet's Grid.
                    if (isWizardLayout)
                        sb.AppendLine("<x:WizardItem title=\"" + TaltanorUtility.HtmlEncode(worksheetlabel) + "\">");
                    sb.AppendLine("<mx:VBox label=\"" + TaltanorUtility.HtmlEncode(worksheetlabel) + "\" paddingTop=\"10\" paddingBottom=\"10\" paddingLeft=\"10\" paddingRight=\"10\" width=\"100%\"" + ObtaRoBackground.GetBackgroundImageOrColor(ws) + ">");
                    sb.AppendLine("<mx:Grid horizontalGap=\"0\" verticalGap=\"0\" keyDown=\"HandleGridKeyNavigation(event);\">");

                    // Puts a page break between sheets in the email template, but not before the
                    // first sheet.
                    if (count != 1)
                        Main.emailtemplate.AppendLine("<pd4ml:page.break/>");

                    // Tracks the widest sheet; the result is written as a hidden input after the
                    // loop.
                    if (ws.width > maxWidth)
                        maxWidth = ws.width;
                    Main.emailtemplate.AppendLine("<div style=\"border-bottom:5px solid #3465ce;overflow:hidden;\"><div style=\"background:#3465ce;color:#fff;padding:4px 10px;width:90px;font-family:Arial;font-weight:bold;\">&nbsp;" + TaltanorUtility.HtmlEncode(worksheetlabel) + "</div></div>");
                    Main.emailtemplate.AppendLine("<div style=\"border:1px solid #cccccc;padding:10px;\"><table cellspacing='0' cellpadding='0'>");
                    sb.AppendLine("<mx:GridRow>");


                    // Header row: one empty grid item per column fixes the column widths. Its id
                    // is built as "hCols" + ss + "c" + cc, so ss 1 and cc 3 give "hCols1c3".
                    // Dictionary.Add throws on a key already present, and the outer catch then
                    // turns the whole result into an empty string.
                    foreach (col ce in ws.colCollection)
                    {
                        ColumnWidth.Add(ce.ss + "_" + ce.cc, ce.width);
                        sb.AppendLine("<taltanor:TaltanorGridItem width=\"" + ce.width + "\" id=\"hCols" + ce.ss + "c" + ce.cc + "\" />");
                        Main.emailtemplate.AppendLine("<col width='" + ce.width + "' />");
                    }
                    sb.AppendLine("</mx:GridRow>");

                    foreach (row rw in ws.rowCollection)
                    {
                        bool isRowValid = true;
                        // "{0}" is a placeholder for the row height, which is known only after all
                        // cells of the row are processed. It is filled by the sb.Replace call
                        // after the cell loop.
                        sb.AppendLine("<mx:GridRow {0}>");
                        Main.emailtemplate.AppendLine("<tr style='" + TaltanorUtility.HtmlEncode(rw.style) + "'>");

                        foreach (cell ce in rw.cellCollection)
                        {
                            string colspans = string.Empty;
                            string rowspans = string.Empty;
                            string ttipmsgfortext = string.Empty;
                            int extractedrowspan;
                            // Only spans above 1 are written to the Flex grid item, since a span
                            // of 1 is the default.
                            if (!string.IsNullOrEmpty(ce.colspan.ToString()) && ce.colspan > 1)
                            {
                                colspans = " colSpan=\"" + ce.colspan + "\"";
                            }
                            if (!string.IsNullOrEmpty(ce.rowspan.ToString()) && ce.rowspan > 1)
                            {
                                // The row span is clipped so it does not run past the last row.
                                // For example, a rowspan of 5 on the eighth of ten rows (index 7)
                                // becomes 3.
                                extractedrowspan = ValidateRowspan(ce.rowspan, ws.rowCollection.IndexOf(rw), ws.rowCollection);
                                rowspans = " rowSpan=\"" + extractedrowspan + "\"";
                            }
                            if (!string.IsNullOrEmpty(ce.tooltip))
                            {
                                ttipmsgfortext = " toolTip=\"" + TaltanorUtility.HtmlEncode(ce.tooltip) + "\"";
                            }

                            bool IsChart = false;
                            string user_xml = string.Empty;

                            float dynspan = 0;
                            float dynspan1 = 0;
                            double finalchartwidth = 0;

                            Boolean ischartsupported = true;

                            float rowSpanValue = 0;
                            float colSpanValue = 0;

                            // Finds the chart this cell should host. A cell at a chart's top-left
                            // corner hosts it. So does the neighbouring cell when the chart has
                            // under one unit of left or top padding and does not start in row 1 or
                            // column 1. The first match ends the search.
                            foreach (TaltanorChartCoordinatesGrid scg in chartcoordinates)
                            {
                                //If the current cell index matches with the chart coordinates in the sheet
                                if (ce.cc == scg.colStart && ce.rr == scg.rowStart)
                                {
                                    // The chart's own spans are kept so they can stand in when the
                                    // cell has no usable colspan and can be passed through
                                    // GetOverlappedChartKeys.
                                    rowSpanValue = scg.rowSpan;
                                    colSpanValue = scg.colSpan;

                                    // The key has the form "sheet-col-row" and must match how
                                    // Main.chartkeyplaceholders and Main.chartheightwidth were
                                    // filled. A missing key leaves chartkey null, which takes the
                                    // unsupported-chart branch.
                                    string chartInfoPlaceholder = ws.sheet.ToString() + "-" + ce.cc.ToString() + "-" + ce.rr.ToString();
                                    string chartkey = string.Empty;
                                    Main.chartkeyplaceholders.TryGetValue(chartInfoPlaceholder, out chartkey);

                                    if (!string.IsNullOrEmpty(chartkey))
                                    {
                                        // Once a chart is written, later cells that match the same
                                        // chart fall through and render their own content.
                                        if (!arrAddedCharts.Contains("worksheet=" + sheetnumberfortypeofchart + ";col=" + scg.colStart + ";row=" + scg.rowStart))
                                        {
                                            user_xml = GetOverlappedChartKeys(scg.colStart, scg.rowStart, scg.colEnd, scg.rowEnd, ws.sheet.ToString(), rowSpanValue, colSpanValue, out dynspan, out dynspan1, out finalchartwidth);
                                            arrAddedCharts.Add("worksheet=" + sheetnumberfortypeofchart + ";col=" + scg.colStart + ";row=" + scg.rowStart);
                                            IsChart = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Without a chart key, a fixed 420 by 300 box with a
                                        // notice is shown instead, and the row span is forced to 1
                                        // further down.
                                        user_xml = "<mx:Grid horizontalGap=\"0\" verticalGap=\"0\"><mx:GridRow><mx:GridItem width=\"420\" height=\"300\" backgroundColor=\"#ffffff\" borderThickness=\"1\" borderColor=\"#717273\" borderStyle=\"solid\" paddingTop=\"10\" paddingRight=\"5\" paddingBottom=\"5\" paddingLeft=\"5\"><mx:Label text=\"This type of chart is supported in Professional Edition only.\" width=\"400\"/></mx:GridItem></mx:GridRow></mx:Grid>";
                                        ischartsupported = false;
                                        IsChart = true;
                                        break;
                                    }
                                }

                                else if (Convert.ToInt32(scg.colStart) > 1 && Convert.ToInt32(scg.rowStart) > 1 && ((Math.Floor(scg.LeftPadding) == 0 && ce.cc + Math.Round(scg.LeftPadding) + 1 == scg.colStart && ce.rr == scg.rowStart)
                                    || (Math.Floor(scg.TopPadding) == 0 && ce.cc == scg.colStart && ce.rr + Math.Round(scg.TopPadding) + 1 == scg.rowStart) ||
                                    (Math.Floor(scg.TopPadding) == 0 && Math.Floor(scg.TopPadding) == 0 && ce.cc + Math.Round(scg.LeftPadding) + 1 == scg.colStart && ce.rr + Math.Round(scg.TopPadding) + 1 == scg.rowStart)))
                                {
                                    rowSpanValue = scg.rowSpan;
                                    colSpanValue = scg.colSpan;

                                    // Unlike the top-left case, the key uses the chart's start
                                    // column and row, because the current cell lies before the
                                    // chart rather than on it.
                                    string chartInfoPlaceholder = ws.sheet.ToString() + "-" + scg.colStart.ToString() + "-" + scg.rowStart.ToString();
                                    string chartkey = string.Empty;
                                    Main.chartkeyplaceholders.TryGetValue(chartInfoPlaceholder, out chartkey);

                                    if (!string.IsNullOrEmpty(chartkey))
                                    {
                                        if (!arrAddedCharts.Contains("worksheet=" + sheetnumberfortypeofchart + ";col=" + scg.colStart + ";row=" + scg.rowStart))
                                        {
                                            user_xml = GetOverlappedChartKeys(scg.colStart, scg.rowStart, scg.colEnd, scg.rowEnd, ws.sheet.ToString(), rowSpanValue, colSpanValue, out dynspan, out dynspan1, out finalchartwidth);
                                            arrAddedCharts.Add("worksheet=" + sheetnumberfortypeofchart + ";col=" + scg.colStart + ";row=" + scg.rowStart);
                                            IsChart = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        user_xml = "<mx:Grid horizontalGap=\"0\" verticalGap=\"0\"><mx:GridRow><mx:GridItem width=\"420\" height=\"300\" backgroundColor=\"#ffffff\" borderThickness=\"1\" borderColor=\"#717273\" borderStyle=\"solid\" paddingTop=\"10\" paddingRight=\"5\" paddingBottom=\"5\" paddingLeft=\"5\"><mx:Label text=\"This type of chart is supported in Professional Edition only.\" width=\"400\"/></mx:GridItem></mx:GridRow></mx:Grid>";
                                        ischartsupported = false;
                                        IsChart = true;
                                        break;
                                    }
                                }
                            }

                            string cellWidth = string.Empty;

                            // A cell whose HTML contains an image tag is left-aligned in the grid.
                            if (!string.IsNullOrEmpty(ce.html) && ce.html.Contains("img src"))
                            {
                                cellWidth = " horizontalAlign=\"left\"";
                            }

                            //If the data is a chart, we need to identify the chart column span and number of rows searched to display this chart.
                            if (IsChart == true)
                            {
                                //We need to identify the chart column span in cases where we dont have xml or to make sure insufficient column span has not been mentioned in xml
                                if (!string.IsNullOrEmpty(ce.colspan.ToString()) && ce.colspan > 1)
                                {
                                    // A colspan above 1 on the cell takes priority; otherwise the
                                    // span from the chart's coordinates is used.
                                    colspans = " colSpan=\"" + ce.colspan + "\"";
                                }
                                else if (colSpanValue > 0)
                                {
                                    colspans = " colSpan=\"" + colSpanValue + "\"";
                                }

                                // dynspan is the chart's row span returned through
                                // GetOverlappedChartKeys; Convert.ToInt16 rounds it to the nearest
                                // whole number before it is clipped to the rows left below this
                                // row.
                                extractedrowspan = ValidateRowspan(Convert.ToInt16(dynspan, CultureInfo.InvariantCulture), ws.rowCollection.IndexOf(rw), ws.rowCollection);

                                //We need to identify the chart rows in cases where we dont have xml or to make sure insufficient row span has not been mentioned in xml
                                //Since we generate the scaled image based on the cell height, if row span mentioned in XML is greater than dynspan i.e number of rows searched, 
                                //then the image is also scaled to occupy those many rows which is not desirable.
                                if (ischartsupported == true)
                                    rowspans = " rowSpan=\"" + extractedrowspan + "\"";
                                else
                                    //If the chart is not supported in community edition, then explicitly set the rowspan to 1 since we dont have scaled image to fit in this case.
                                    rowspans = " rowSpan=\"1\"";
                            }

                            string widthfortextbox = string.Empty;

                            // A cell counts as a calendar only when its calendar layout is set.
                            bool isCalendar = string.IsNullOrEmpty(ce.calendar.layout) == false;

                            if (isCalendar == true)
                            {
                                string calendarlayout = !String.IsNullOrEmpty(ce.calendar.layout) ? ce.calendar.layout.ToLower() : "popup";
                                if (calendarlayout == "popup" || calendarlayout == "button")
                                {
                                    widthfortextbox = " width=\"100\"";
                                }
                                else if (calendarlayout == "full")
                                {
                                    widthfortextbox = " width=\"200\"";
                                }
                            }
                            else if (ce.selecthtml.name != null && ce.selecthtml.id != null)
                            {
                                // For a vertical radio-button group the width is 64 per column,
                                // with at least 2 columns assumed. For example, 3 columns give 192
                                // and 0 or 1 columns give 128.
                                if (ce.selecthtml.radiobuttons.columns != 0 || ce.selecthtml.radiobuttons.rows != 0 || ce.selecthtml.radiobuttons.direction != null)
                                {
                                    if (ce.selecthtml.radiobuttons.direction != null && ce.selecthtml.radiobuttons.direction.ToLower() == "vertical")
                                    {
                                        int cols = ce.selecthtml.radiobuttons.columns > 1 ? ce.selecthtml.radiobuttons.columns : 2;
                                        widthfortextbox = " width=\"" + (cols * 64) + "\"";
                                    }
                                    else
                                    {
                                        widthfortextbox = " width=\"100%\"";
                                    }
                                }
                                else
                                {
                                    widthfortextbox = " width=\"100%\"";
                                }
                            }
                            if (!String.IsNullOrEmpty(ce.html) && ce.html.Contains("img src"))
                            {
                                widthfortextbox = ObtaRoHtml.GetImageWidth(ce.html);
                                widthfortextbox = " width=\"" + widthfortextbox + "\"";
                            }

                            if (IsChart == true && ischartsupported == true)
                            {
                                widthfortextbox = " width=\"" + (finalchartwidth + 12) + "\"";
                            }

                            if (IsChart == true && ischartsupported == false)
                            {
                                widthfortextbox = " width=\"420\"";
                            }

                            //ScenarioID :13688 L
                            //Description:In the Mobile app, when an input control is added with label, we are unable to see the label when the control overflows the cell width.
                            string verticalAlign = "\" verticalAlign=\"top\"";
                            // The leading quote in these strings closes the styleName attribute
                            // value opened in the grid item tag, so this string has to come last
                            // in that tag.
                            if (!String.IsNullOrEmpty(ce.inputhtml.type) && ce.inputhtml.type.ToLower() == "checkbox")
                                verticalAlign = "\" verticalAlign=\"middle\"";
                            //ScenarioID :13688 R


                            sb.AppendLine("<taltanor:TaltanorGridItem " + colspans + cellWidth + rowspans + ttipmsgfortext + "  styleName=\"" + TaltanorUtility.HtmlEncode(ce.@class) + verticalAlign + ">");

                            // In the email table any span above 0 is written, including 1, unlike
                            // the Flex grid item, which only takes spans above 1.
                            string colspan_string = (ce.colspan > 0 ? " colspan='" + ce.colspan + "'" : string.Empty);
                            string rowspan_string = (ce.rowspan > 0 ? " rowspan='" + ce.rowspan + "'" : string.Empty);
                            Main.emailtemplate.AppendLine("<td class='" + TaltanorUtility.HtmlEncode(ce.@class) + "'" + colspan_string + rowspan_string + ">");


                            // Chart markup replaces the cell's own content; the HTML, link and
                            // input branches below all check IsChart and are skipped for chart
                            // cells.
                            if (IsChart == true)
                            {
                                sb.AppendLine(user_xml);
                            }

                            if (!string.IsNullOrEmpty(ce.html) && IsChart == false)
                            {
                                sb.AppendLine(ObtaRoHtml.GetHtmlData(ce));
                            }

                            // A link becomes a CustomLinkButton whose id comes from the cell's
                            // input id. It is registered in linkButtons under the anchor id, and
                            // its label is added to the submitted data. The email copy wraps the
                            // cell's raw HTML in an anchor.
                            if (ce.a.href != null && ce.a.id != null && IsChart == false)
                            {

                                sb.Append("<taltanor:CustomLinkButton id=\"" + ce.inputhtml.id + "\"/>");
                                Main.AddInitValue("linkButtons[\"" + ce.a.id + "\"] = " + ce.inputhtml.id + ";");
                                CreateElementForSubmit(ce.inputhtml.id, ".label");
                                Main.emailtemplate.AppendLine("<a href='" + TaltanorUtility.HtmlEncode(ce.a.href) + "'>" + ce.html + "</a>");
                            }

                            else if (!string.IsNullOrEmpty(ce.inputhtml.type))
                            {
                                if (ce.inputhtml.type.ToLower() == "checkbox" && IsChart == false)
                                {
                                    sb.AppendLine(ObtaRoCheckBox.GetCheckBox(ce));
                                    // Reset restores the checked state that the source markup
                                    // declared: any non-empty checked attribute counts as checked.
                                    string selected = !string.IsNullOrEmpty(ce.inputhtml.@checked) ? "true" : "false";
                                    Main.resetfunction.AppendLine("SetData(" + ce.inputhtml.id + "," + selected + ");");
                                    Main.emailtemplate.AppendLine("<%= GetCheckBoxField(\"" + ce.inputhtml.id + "\") %>");
                                    CreateElementForSubmit(ce.inputhtml.id, ".selected");
                                }
                                else if (ce.inputhtml.type.ToLower() == "text" && IsChart == false && ce.inputhtml.@readonly == "readonly")
                                {
                                    sb.AppendLine(ObtaRoHtml.GetHtmlData(ce));
                                    Main.emailtemplate.AppendLine("<%= GetTextField(\"" + ce.inputhtml.id.ToLower() + "\") %>");
                                    CreateElementForSubmit(ce.inputhtml.id, ".text");
                                }
                                else
                                {
                                    // Other inputs are rendered by the input helper. Star ratings
                                    // submit a numeric value and reset to the parsed initial
                                    // value.
                                    sb.AppendLine(ObtaRoInputHtml.GetInputHtmlData(ce, count));
                                    if (ce.rating.stars > 0)
                                    {
                                        CreateElementForSubmit(ce.inputhtml.id, ".value");
                                        float fltValue;

                                        // An empty or non-numeric initial rating resets to 0; for
                                        // example, "3.5" resets to 3.5 and "abc" to 0.
                                        if (string.IsNullOrEmpty(ce.inputhtml.value))
                                        {
                                            fltValue = 0;
                                        }
                                        else if (float.TryParse(ce.inputhtml.value, out fltValue))
                                        {
                                        }
                                        else
                                        {
                                            fltValue = 0;
                                        }
                                        Main.resetfunction.AppendLine("SetData(" + ce.inputhtml.id + "," + fltValue + ");");
                                        Main.emailtemplate.AppendLine("<%= GetTextField(\"" + ce.inputhtml.id.ToLower() + "\") %>");
                                    }
                                    else
                                    {
                                        // Read-only inputs get no reset call. Sliders reset to
                                        // their minimum when no value is given, and to 0 when the
                                        // value does not parse as an integer, since Int32.TryParse
                                        // sets 0 on failure.
                                        if (string.IsNullOrEmpty(ce.inputhtml.@readonly))
                                        {
                                            if (ce.slider.direction == null)
                                            {
                                                Main.resetfunction.AppendLine("SetData(" + ce.inputhtml.id + ",\"" + ce.inputhtml.value + "\");");
                                            }
                                            else
                                            {
                                                int value = 0;
                                                if (string.IsNullOrEmpty(ce.inputhtml.value))
                                                {
                                                    value = ce.slider.min;
                                                }
                                                else
                                                {
                                                    Int32.TryParse(ce.inputhtml.value, out value);
                                                }
                                                Main.resetfunction.AppendLine("SetData(" + ce.inputhtml.id + ",\"" + value + "\");");
                                            }
                                        }

                                        string valueproperty;

                                        // The bound property depends on the control: a full
                                        // calendar submits its selected date as locale text, a
                                        // slider submits .value, and everything else submits
                                        // .text.
                                        if (!string.IsNullOrEmpty(ce.calendar.layout) && ce.calendar.layout.ToLower() == "full")
                                        {
                                            valueproperty = ".selectedDate.toLocaleDateString()";
                                        }
                                        else
                                            valueproperty = !string.IsNullOrEmpty(ce.slider.direction) ? ".value" : ".text";

                                        CreateElementForSubmit(ce.inputhtml.id, valueproperty);
                                        Main.emailtemplate.AppendLine("<%= GetTextField(\"" + ce.inputhtml.id.ToLower() + "\") %>");
                                    }
                                }
                            }
                            else if (ce.selecthtml.name != null && ce.selecthtml.id != null)
                            {
                                sb.AppendLine(ObtaRoSelectHtml.GetSelectHtmlData(ce, count));
                                // Reset selects the option marked selected in the source. When
                                // none is marked the null result concatenates as an empty string.
                                Main.resetfunction.AppendLine("SetData(" + ce.selecthtml.id + ",\"" + GetSelectedRadioOrDropdown(ce.selecthtml) + "\");");
                                // Radio-button groups are identified by any columns, rows or
                                // direction setting and submit .selectedValue; dropdowns submit
                                // the data of the selected item.
                                string valueproperty = (ce.selecthtml.radiobuttons.columns != 0 || ce.selecthtml.radiobuttons.rows != 0 || ce.selecthtml.radiobuttons.direction != null) ? ".selectedValue" : ".selectedItem.data";
                                CreateElementForSubmit(ce.selecthtml.id, valueproperty);
                                Main.emailtemplate.AppendLine("<%= GetTextField(\"" + ce.selecthtml.id.ToLower() + "\") %>");
                            }
                            else if (!string.IsNullOrEmpty(ce.textareahtml.id))
                            {
                                sb.AppendLine(ObtaRoTextAreaHtml.GetTextAreaData(ce.textareahtml, count));


                                if (string.IsNullOrEmpty(ce.textareahtml.@readonly))
                                {
                                    string value = ce.textareahtml.Value;
                                    if (!string.IsNullOrEmpty(value))
                                    {
                                        // Doubled quotes are removed and each newline becomes "
                                        // &#13;" before the value goes into the quoted reset call.
                                        // For example, a line break between "a" and "b" becomes "a
                                        // &#13;b".
                                        value = value.Replace("\"\"", "");
                                        value = value.Replace("\n", " &#13;");
                                    }
                                    Main.resetfunction.AppendLine("SetData(" + ce.textareahtml.id + ",\"" + value + "\");");
                                    CreateElementForSubmit(ce.textareahtml.id, ".text");
                                }
                                Main.emailtemplate.AppendLine("<%= GetTextareaField(\"" + ce.textareahtml.id + "\") %>");
                            }


                            // Checks whether the grid item just opened has no content, by passing
                            // the whole output plus a closing tag. An empty cell gets a
                            // non-breaking space in the email template. A cell with content marks
                            // the row as not empty, which stops it from getting a fixed height.
                            bool remove = HandleEmptyGridItem(sb + "</taltanor:TaltanorGridItem>");
                            if (remove == true)
                            {
                                sb.AppendLine("</taltanor:TaltanorGridItem>");
                                Main.emailtemplate.AppendLine("&nbsp;</td>");
                            }
                            else
                            {
                                sb.AppendLine("</taltanor:TaltanorGridItem>");
                                Main.emailtemplate.AppendLine("</td>");
                                isRowValid = false;
                            }

                        }
                        string heightprop = string.Empty;
                        // Only rows whose cells are all empty get an explicit height. A style
                        // height below 15 is converted from points to pixels; 15 or more gives no
                        // height attribute.
                        if (isRowValid == true)
                        {
                            heightprop = TaltanorUtility.ExtractNumericValueFromStyleRules("height", rw.style);
                            if (!string.IsNullOrEmpty(heightprop))
                            {
                                if (int.Parse(heightprop) < 15)
                                {
                                    heightprop = " height=\"" + TaltanorUtility.ConvertPtToPx(int.Parse(heightprop)) + "\"";
                                }
                                else heightprop = string.Empty;
                            }
                        }

                        // Fills the row's "{0}" placeholder with the height attribute, or with
                        // nothing, so no placeholder remains in the returned markup.
                        sb.Replace("{0}", heightprop);

                        sb.AppendLine("</mx:GridRow>");
                        Main.emailtemplate.AppendLine("</tr>");

                    }
                    sb.AppendLine("</mx:Grid></mx:VBox>");
                    if (isWizardLayout)
                        sb.AppendLine("</x:WizardItem>");

                    //Email Template
                    Main.emailtemplate.AppendLine("</table></div>");
                }

                //Store maximum width information as this value will be required while scaling the image.
                Main.emailtemplate.AppendFormat("<input type='hidden' id='maxWidthEmailTemplate' value='{0}'></input>", maxWidth);

                string outFormat = string.Empty;
                switch (outputstyle)
                {
                    case "accordion":
                        outFormat = "</mx:Accordion>";
                        break;
                    case "wizard":
                        outFormat = "</mx:ArrayCollection>";

                        // The wizard gets finish and print handlers only when the workbook defines
                        // submit or print texts. When both are present they are separated by a
                        // space.
                        StringBuilder buttonhandlers = new StringBuilder();
                        if (!string.IsNullOrEmpty(wb.texts.submit))
                        {
                            buttonhandlers.Append("onFinish=\"{wrapperSubmit}\"");
                        }
                        if (!string.IsNullOrEmpty(wb.texts.print))
                        {
                            if (buttonhandlers.Length > 0)
                            {
                                buttonhandlers.Append(" ");
                            }
                            buttonhandlers.Append("onPrint=\"{wrapperPrint}\"");
                        }

                        // onValidate is attached only when validating controls were registered;
                        // otherwise the Wizards tag is the same without it.
                        if (Main.lstValidatingCtrl.Count > 0)
                        {
                            outFormat = outFormat + "<x:Wizards id=\"flexid\" width=\"100%\" height=\"100%\" dataProvider=\"{wizardData}\" onReset=\"{wrapperReset}\" " + buttonhandlers + " onUpdate=\"{wrapperReCalc}\" bgColor=\"0xeaeae8\" creationPolicy=\"all\" onValidate=\"{validateForm}\">";
                            outFormat = outFormat + WizardHelper.GetLabelString(ref wb) + "</x:Wizards>";
                        }
                        else
                        {
                            outFormat = outFormat + "<x:Wizards id=\"flexid\" width=\"100%\" height=\"100%\" dataProvider=\"{wizardData}\" onReset=\"{wrapperReset}\" " + buttonhandlers + " onUpdate=\"{wrapperReCalc}\" bgColor=\"0xeaeae8\" creationPolicy=\"all\">";
                            outFormat = outFormat + WizardHelper.GetLabelString(ref wb) + "</x:Wizards>";
                        }

                        break;
                    default:
                        if (Main.totalworksheets > 1)
                            outFormat = "\t</mx:TabNavigator>";
                        else
                            outFormat = "\t</mx:VBox>";
                        break;
                }
                sb.AppendLine(outFormat);

                //Email Template
                Main.emailtemplate.AppendLine("</body></html>");
            }
            catch (Exception ex)
            {
                // Any exception is logged as a warning and yields an empty result. Text already
                // added to the shared Main builders stays there.
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return string.Empty;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the smaller of the requested span and the number of rows from the current row to
        /// the end, counting the current row. For example, with 10 rows, index 7 and a requested 5,
        /// the loop counts 3 and 3 is returned; a requested 2 is returned unchanged.
        /// </summary>
        private static int ValidateRowspan(int givenrowspan, int currentrowindex, ICollection rc)
        {
            int calculatedrowspan = 0;
            int emptyrows = currentrowindex;
            while (emptyrows < rc.Count)
            {
                calculatedrowspan = calculatedrowspan + 1;
                emptyrows = emptyrows + 1;
            }

            if (calculatedrowspan <= givenrowspan)
                return calculatedrowspan;

            return givenrowspan;
        }

        /// <summary>
        /// calculatedcolspan counts the cells after the current one, which is Count minus index
        /// minus 1. A span equal to the sheet's total columns is returned as is. Otherwise the
        /// sheet column count minus the index minus that count is returned when it exceeds 1, else
        /// 0. For example, with 8 sheet columns and a 4-cell row, index 1 gives 8 - 1 - 2 = 5.
        /// </summary>
        private static int ValidateColspan(int givencolspan, int currentcellindex, ICollection cl)
        {
            int calculatedcolspan = 0;
            int emptycells = currentcellindex + 1;
            while (emptycells < cl.Count)
            {
                calculatedcolspan = calculatedcolspan + 1;
                emptycells = emptycells + 1;
            }
            if (givencolspan == Main.totalcolsinworksheet)//We are considering edge case where entire row is occupied by the chart
                return givencolspan;//Reassign the same value so that it will not be validated to 0
            else
            {
                int possiblecolspan = Main.totalcolsinworksheet - currentcellindex - calculatedcolspan;//At the end of the above iteration, it will point to contiguous empty cells
                if (possiblecolspan > 1)//Cell is not empty at the begining as well
                    return possiblecolspan;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Returns true when the last TaltanorGridItem in the text has only whitespace between its
        /// opening tag's "&gt;" and its closing tag. The 28 added to the length is the length of
        /// "&lt;/taltanor:TaltanorGridItem&gt;", so the cut-out piece includes the closing tag. Any
        /// exception from the substring arithmetic is treated as a non-empty cell.
        /// </summary>
        private static bool HandleEmptyGridItem(string sbtable)
        {
            try
            {
                string lastgriditem = sbtable.Substring(sbtable.LastIndexOf("<taltanor:TaltanorGridItem"), (sbtable.LastIndexOf("</taltanor:TaltanorGridItem>") - sbtable.LastIndexOf("<taltanor:TaltanorGridItem") + 28));
                string griditemstring = lastgriditem.Substring(lastgriditem.IndexOf(">") + 1, lastgriditem.IndexOf("</taltanor:TaltanorGridItem>") - lastgriditem.IndexOf(">") - 1);
                int emptygrid = griditemstring.Trim().Length;
                if (emptygrid > 0)
                {
                    //Cell is not empty exit now.
                    return false;
                }
                else
                {
                    //Cell is empty
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a bordered grid holding the chart, sized from the "width-height" string stored
        /// for the chart's "sheet-col-row" key. The box adds 12 to the width and 11 to the height;
        /// for "400-300" it is 412 by 311. The spans passed in are returned unchanged through the
        /// out parameters, and finalchartwidth is the parsed width without the margin.
        /// </summary>
        private static string GetOverlappedChartKeys(float colstart, float rowstart, float colend, float rowend, string sheet, float firstrowspan, float firstcolspan, out float rowspan, out float colspan, out double finalchartwidth)
        {
            rowspan = firstrowspan;
            colspan = firstcolspan;
            StringBuilder sb = new StringBuilder();
            string chartWidth = string.Empty;
            string chartHeight = string.Empty;

            string chartInfoPlaceholder = sheet.ToString() + "-" + colstart.ToString() + "-" + rowstart.ToString();
            string chartkey = string.Empty;
            string chartheightwidth = string.Empty;
            Main.chartkeyplaceholders.TryGetValue(chartInfoPlaceholder, out chartkey);
            Main.chartheightwidth.TryGetValue(chartInfoPlaceholder, out chartheightwidth);
            // The first part of the stored string is the width and the second is the height; both
            // are parsed with the invariant culture.
            string[] height_width_split = chartheightwidth.Split('-');
            chartHeight = height_width_split[1];
            chartWidth = height_width_split[0];

            finalchartwidth = Convert.ToDouble(chartWidth, CultureInfo.InvariantCulture);
            sb.AppendLine("<mx:Grid horizontalGap=\"0\" verticalGap=\"0\"><mx:GridRow>");
            sb.AppendLine("<mx:GridItem width=\"" + (Convert.ToDouble(chartWidth, CultureInfo.InvariantCulture) + 12) + "\" height=\"" + (Convert.ToDouble(chartHeight, CultureInfo.InvariantCulture) + 11) + "\" backgroundColor=\"#ffffff\" borderThickness=\"1\" borderColor=\"#717273\" borderStyle=\"solid\" horizontalAlign=\"center\" verticalAlign=\"middle\">");

            string message = string.Empty;
            // A chart key containing "sscnot" shows the stored support message in the chart area;
            // any other key is turned into chart markup by the script chart generator.
            if (chartkey.Contains("sscnot"))
            {
                SupportMessage.TryGetValue(chartInfoPlaceholder, out message);
                sb.AppendLine("<mx:Text text=\"" + message + "\" width=\"" + chartWidth + "\" height=\"" + chartHeight + "\"  />");
            }
            else
            {
                sb.AppendLine(ScriptChartGenerator.ChartMarkup(colstart.ToString(), rowstart.ToString(), sheet, chartkey, chartWidth, chartHeight));
            }
            sb.AppendLine("</mx:GridItem>");
            sb.AppendLine("</mx:GridRow></mx:Grid>");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the value of the first option whose selected attribute is exactly "selected", or
        /// null when no option is marked.
        /// </summary>
        private static string GetSelectedRadioOrDropdown(selecthtml sh)
        {
            foreach (optionhtml oh in sh.optionhtmlCollection)
            {
                if (!string.IsNullOrEmpty(oh.selected) && oh.selected == "selected")
                    return oh.value;
            }

            return null;
        }

        /// <summary>
        /// Appends one element to the submit template whose body is a binding to the control's
        /// property. For example, id "txt1" with ".text" gives "&lt;txt1&gt;", "{txt1.text}" and
        /// "&lt;/txt1&gt;" on separate lines.
        /// </summary>
        public static void CreateElementForSubmit(string id, string valueproperty)
        {
            Main.submitfunction.AppendLine("<" + id + ">");
            Main.submitfunction.AppendLine("{" + id + valueproperty + "}");
            Main.submitfunction.AppendLine("</" + id + ">");
        }


        /// <summary>
        /// Adds a coordinate entry for each chart whose sheet name matches sheetname, ignoring
        /// case, and does nothing when no chart set is given. Entries are appended to the shared
        /// static list, so the caller clears it first. Any exception is logged and leaves the list
        /// as it was at that point.
        /// </summary>
        public static void StoreChartCoordinates(WebChart.TaltanorV2WebCharts _TaltanorV2WebCharts, string sheetname)
        {
            try
            {
                if (_TaltanorV2WebCharts != null)
                {
                    foreach (WebChart.TaltanorV2WebChart chart in _TaltanorV2WebCharts.TaltanorV2WebChartCollection)
                    {
                        if (chart.sheetName.ToLower() == sheetname.ToLower())
                        {
                            chartcoordinates.Add(new TaltanorChartCoordinatesGrid(chart.tlcol, chart.brcol, chart.tlrow, chart.brrow, chart.tpadding, chart.lpadding));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.UnexpectedException(ex);
            }
        }

        /// <summary>
        /// Returns the raw value of the first chart whose lower-cased sheet name equals sheetname
        /// exactly and whose top-left column and row match. No match gives an empty string. It
        /// reads the chart set stored by GetWorksheetsData, and any exception is logged and returns
        /// an empty string.
        /// </summary>
        public static string GetChart(string sheetname, int colstart, int rowstart)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                foreach (WebChart.TaltanorV2WebChart x in TaltanorV2WebCharts.TaltanorV2WebChartCollection)
                {
                    if (x.sheetName.ToLower() == sheetname && x.tlcol == colstart && x.tlrow == rowstart)
                    {
                        string Scriptcharttype = x.type.ToLower();
                        sb.AppendLine(x.Value);
                        break;
                    }
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

    }
}
