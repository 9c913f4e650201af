/*
 * Builds the client-side date pickers for spreadsheet cells that carry a calendar layout, as
 * inline script plus container markup, and a matching stylesheet block. GetCalendarData hands each
 * cell that has a layout to GetAllCalendar. GetAllCalendar takes the next number from a shared
 * static counter, uses it in every element id and script variable of that calendar, and records it
 * in Program.calendarControls and Program.calendarInputs. GetStylesForCalendar counts layout cells
 * across the workbook with GetTotalCalendars and writes one rule block per number, so both sides
 * depend on the same 1..n numbering.
 */
using System;
using System.Linq;
using System.Text;
using TaltanorUtil;

namespace XmlHtml
{
   public static  class TaltanorCalendar
    {
       /// <summary>
       /// Shared by all calls in the process and only ever increased, in GetAllCalendar; the value
       /// after the increment is that calendar's number.
       /// </summary>
       static int totalfullcalendar = 0;
       /// <summary>
       /// Emits one block of rules per calendar, numbered 1..n as the calendars take numbers 1..n
       /// in build order. With 3 calendars this writes rules for #container1 to #container3 and
       /// #cal1 to #cal3; a full calendar has no .bd or cal element, so its rules match nothing.
       /// </summary>
       public static string GetStylesForCalendar(workbook wb)
        {
            // A failure logs a warning and yields an empty string, so no style element is emitted
            // at all.
            try
            {
                int totalcalendar = GetTotalCalendars(wb);
                StringBuilder strbuilder = new StringBuilder();
                strbuilder.Append("<!-- styles for calendar -->");
                strbuilder.Append("<style type='text/css'>");
                for (int i = 1; i <= totalcalendar; i++)
                {
                    strbuilder.Append(string.Format("#container{0} .bd:after {{content:'.';display:block;clear:left;height:0;visibility:hidden;}}", (i).ToString()));
                    strbuilder.Append("#container" + i.ToString() + "  .bd {padding:0;}");
                    strbuilder.Append(string.Format("#cal{0}  {{border:none;padding:1em}}", (i).ToString()));
                }
                strbuilder.Append("</style>");
                return strbuilder.ToString();
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");
                return "";
            }
        }
        /// <summary>
        /// Returns an empty string when the cell has no layout or when building fails; the layout
        /// is lowered first so that Full and full select the same branch.
        /// </summary>
        public static string GetCalendarData(cell tablecell)
        {
            StringBuilder strbuilder = new StringBuilder();
            try
            {
                if (tablecell.calendar.layout != null)
                {
                    string layout = tablecell.calendar.layout.ToLower();
                    strbuilder.AppendLine(GetAllCalendar(tablecell, layout));
                }
                return strbuilder.ToString();
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(tablecell, e.ToString(), "warning");
                return "";
            }
        }
        /// <summary>
        /// Three cases: full renders an always-visible calendar inside an init function, button
        /// opens a popup from an image, and any other value opens the popup from the input itself.
        /// For the third calendar built, with layout button and input id d, the script gets
        /// clickobj='img3', valueobj='d', cal_id='cal3', cont_id='container3', startpoint 't3' and
        /// endpoint 'b3'.
        /// </summary>
        private static string GetAllCalendar(cell tablecell, string calendarlayout)
        {
            StringBuilder strbuilder = new StringBuilder();
            try
            {
                // Incremented before anything is written, so this calendar's script variables,
                // list entries and markup all share one number.
                totalfullcalendar++;
                strbuilder.Append("<script type='text/javascript'>");
                strbuilder.Append("YAHOO.namespace('example.calendar');");
                if (calendarlayout == "full")
                {
                    strbuilder.Append("YAHOO.example.calendar.init = function(){");

                }
                else
                {
                    strbuilder.Append("YAHOO.util.Event.onDOMReady(function(){");
                    strbuilder.Append("var dialog, calendar;");
                }
                if (calendarlayout == "button")
                {
                    strbuilder.Append("var clickobj='img" + totalfullcalendar + "';");
                }
                else
                {
                    strbuilder.Append("var clickobj='" + tablecell.inputhtml.id + "';");
                }
                strbuilder.Append("var valueobj='" + tablecell.inputhtml.id + "';");
                strbuilder.Append("var cal_id='cal" + totalfullcalendar + "';");
                strbuilder.Append("var cont_id='container" + totalfullcalendar + "';");
                // A missing bound becomes the literal text novalue inside the script variable.
                string mindate = tablecell.calendar.mindate ?? "novalue";
                string maxdate = tablecell.calendar.maxdate ?? "novalue";
                strbuilder.Append("var startpoint='t" + totalfullcalendar + "';");
                strbuilder.Append("var endpoint='b" + totalfullcalendar + "';");
                strbuilder.Append("var calmindate='" + mindate + "';");
                strbuilder.Append("var calmaxdate='" + maxdate + "';");

                if (calendarlayout == "full")
                {
                    // The script body is copied from a file after the variable declarations
                    // written above; the full and popup layouts read different files.
                    TaltanorUtility.AddFromFile(strbuilder, @"\ScriptFiles\calendar_script.dat", "nocompress");
                }
                else
                {
                    if (calendarlayout == "button")
                    {
                        // calobj is the element the popup attaches to: the image for the button
                        // layout, the input otherwise, the same choice as clickobj.
                        strbuilder.Append("var Event = YAHOO.util.Event,Dom = YAHOO.util.Dom,calobj=Dom.get('img" + totalfullcalendar + "');");
                    }
                    else
                    {
                        strbuilder.Append("var Event = YAHOO.util.Event,Dom = YAHOO.util.Dom,calobj=Dom.get('" + tablecell.inputhtml.id + "');"); 
                    }
                    TaltanorUtility.AddFromFile(strbuilder, @"\ScriptFiles\calendar_script_popup_button.dat", "nocompress");
                }
                strbuilder.Append("</script>");
                StringBuilder strbuildertemp = new StringBuilder();
                TaltanorJavascriptCompressor sjs = new TaltanorJavascriptCompressor();
                // Only the script is compressed; the container markup below is appended after
                // compression.
                strbuildertemp.AppendLine(sjs.Compress(strbuilder.ToString()));
                // The first calendar starts both declaration texts and later ones add
                // comma-separated entries, so after three calendars the first reads var
                // calendarControls = ['1','2','3'. Both lists grow in step, pairing each number
                // with its input name.
                if (Program.calendarControls.Length == 0)
                {
                    Program.calendarControls.Append("var calendarControls = ['" + totalfullcalendar + "'");
                    Program.calendarInputs.Append("var calendarInputs = ['" + tablecell.__inputhtml.name + "'");
                }
                else
                {
                    Program.calendarControls.Append(",'" + totalfullcalendar + "'");
                    Program.calendarInputs.Append(",'" + tablecell.__inputhtml.name + "'");
                }
                if (calendarlayout == "full")
                {
                    strbuildertemp.AppendLine("<div id='container" + totalfullcalendar + "'></div>");
                }
                else
                {
                    if (calendarlayout == "button")
                    {
                        // The button image goes into ControlsBasket, not into the returned markup.
                        TaltanorMgmt.ControlsBasket.Add("<img src='support/calbtn.gif' alt='Calendar'  id='img" + totalfullcalendar + "' />");
                    }
                    // The popup container holds the hd, bd and cal structure that the rules from
                    // GetStylesForCalendar target by number.
                    strbuildertemp.AppendLine("<div id='container" + totalfullcalendar + "'>");
                    strbuildertemp.AppendLine("<div class='hd'>Calendar</div>");
                    strbuildertemp.AppendLine("<div class='bd'>");
                    strbuildertemp.AppendLine("<div id='cal" + totalfullcalendar + "'></div>");
                    strbuildertemp.AppendLine("</div>");
                    strbuildertemp.AppendLine("</div>");
                }
                return strbuildertemp.ToString();
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(tablecell, e.ToString(), "warning");
                return ("");
            }
        }
        

        /// <summary>
        /// Counts every cell with a non-null layout across all worksheets; on failure it logs a
        /// warning and returns 0, which leaves the style block without rules.
        /// </summary>
        private static int GetTotalCalendars(workbook wb)
        {
            int calendarcount = 0;
            try
            {
                foreach (worksheet ws in wb.worksheets.worksheetCollection)
                {
                    foreach (row r in ws.rowCollection)
                    {
                        foreach (TaltanorUtil.cell tablecell in r.cellCollection)
                        {
                            // Full calendars are counted too, since they take numbers as well.
                            if (tablecell.calendar.layout == null) continue;
                            calendarcount = calendarcount + 1;
                        }
                    }
                }
                return calendarcount;
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");
                return 0;
            }
        }
    }

}
