/*
 * Scans every cell of a workbook to count the interactive controls it uses and to record facts in
 * Program: textarea ids for multiline handling, slider positions, and whether the page remains
 * simple. The counters are static and are not reset here, so repeated CheckControls calls keep
 * adding to them. CheckCalendarButton separately reports whether one worksheet has a calendar laid
 * out as a button.
 */
using System;
using TaltanorUtil;

namespace XmlHtml
{
    public static class TaltanorCheckingControlPresence
    {
        /// <summary>
        /// Running totals across all CheckControls calls; totalsliders also numbers sliders in scan
        /// order.
        /// </summary>
        public static int totalsliders = 0;
        public static int totalradiobuttons = 0;
        public static int totalcheckboxes = 0;
        public static int totaldropdowns = 0;
        public static int totalratingstars = 0;
        public static int totalcalendars = 0;

        public static void CheckControls(workbook wb)
        {
            
            foreach (worksheet ws in wb.worksheets.worksheetCollection)
            {
                foreach (row rws in ws.rowCollection)
                {
                    foreach (cell tablecell in rws.cellCollection)
                    {
                        // A failure in one cell is logged and the scan moves on to the next cell;
                        // counts already made for that cell stay.
                        try
                        {
                            if (tablecell.textareahtml.name != null && tablecell.textareahtml.id != null && tablecell.textareahtml.@readonly != null)
                            {
                                Program.multilinelists.Add(tablecell.textareahtml.id);
                            }

                            selecthtml sh = tablecell.selecthtml;

                            // Calendars, sliders and rating stars each set issimplewebpage to
                            // false; radio buttons, dropdowns and checkboxes leave it unchanged.
                            if (!string.IsNullOrEmpty(tablecell.calendar.layout))
                            {
                                totalcalendars++;
                                Program.issimplewebpage = false;
                            }

                            if (!string.IsNullOrEmpty(tablecell.slider.direction))
                            {
                                totalsliders++;
                                // Records the worksheet's zero-based index with the running slider
                                // count, both as text. For example, the second slider overall,
                                // found on sheet 0, adds ("0", "2").
                                Program.sliderscoll.Add(wb.worksheets.worksheetCollection.IndexOf(ws).ToString(), totalsliders.ToString());                               
                                Program.issimplewebpage = false;
                            }

                            // Radio-button settings take priority: a select with any columns, rows
                            // or direction counts as a radio group. Only otherwise is it counted
                            // as a dropdown, and then only when both id and name are set.
                            if (sh.radiobuttons.columns != 0 || sh.radiobuttons.rows != 0 || sh.radiobuttons.direction!=null)
                            {
                                totalradiobuttons++;
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(sh.id) && !string.IsNullOrEmpty(sh.name))
                                {
                                    totaldropdowns++;
                                }
                            }

                            // The type comparison ignores case, so "CheckBox" counts as well.
                            if (!string.IsNullOrEmpty(tablecell.inputhtml.type) && tablecell.inputhtml.type.ToLower() == "checkbox")
                            {
                                totalcheckboxes++;
                            }

                            if (tablecell.rating.stars != 0)
                            {
                                totalratingstars++;
                                Program.issimplewebpage = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            TaltanorUtil.TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true at the first cell whose calendar layout is "button" in any case. An
        /// exception in any cell is logged and ends the scan with false.
        /// </summary>
        public static bool CheckCalendarButton(worksheet ws)
        {
            foreach (row rws in ws.rowCollection)
            {
                foreach (cell tablecell in rws.cellCollection)
                {

                    try
                    {
                        if (!string.IsNullOrEmpty(tablecell.calendar.layout) && tablecell.calendar.layout.ToLower() == "button")
                        {
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        TaltanorUtil.TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                        return false;
                    }
                }
            }
            return false;
        }
    }
}
