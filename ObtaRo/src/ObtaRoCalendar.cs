/*
 * Builds one MXML date control as a string from a spreadsheet cell's input and calendar settings,
 * choosing a DateField or a DateChooser by layout. Each call also writes to static collections on
 * Main, so results pile up across calls, and validator ids depend on how many required calendars
 * came before.
 */
using System;
using System.Collections.Generic;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoCalendar
    {
        public static string GetCalendar(cell tablecell, int sheetId)
        {
            inputhtml inputhtml = tablecell.inputhtml;
            string calendar = string.Empty;
            string rangeStart = (!string.IsNullOrEmpty(tablecell.calendar.mindate) ? "rangeStart : new Date(" + tablecell.calendar.mindate + ")" : string.Empty);
            string rangeend = (!string.IsNullOrEmpty(tablecell.calendar.maxdate) ? "rangeEnd : new Date(" + tablecell.calendar.maxdate + ")" : string.Empty);
            string selectablerange = string.Empty;
            string changeevent = " change";
            // Only the presence of onblur matters: its text is dropped and a change handler
            // calling recalc_onclick with the control id is emitted instead.
            string onblurevent = (!string.IsNullOrEmpty(inputhtml.onblur) ? changeevent + "=\"recalc_onclick('" + inputhtml.id + "')\"" : string.Empty);
            // With no value, the text falls back to today's date in the current culture's short
            // format.
            string defaultDate = (!string.IsNullOrEmpty(inputhtml.value) ? " text=\"" + TaltanorUtility.HtmlEncode(inputhtml.value) + "\"" : " text=\"" + DateTime.Now.ToShortDateString() + "\"");
            if (!(string.IsNullOrEmpty(rangeStart) && string.IsNullOrEmpty(rangeend)))
            {
                // The comma goes in only when rangeStart exists, so a max date M alone yields
                // selectableRange="{{rangeEnd : new Date(M)}}".
                string rangeCommaOperator = (!string.IsNullOrEmpty(rangeStart) ? "," : string.Empty);
                selectablerange = " selectableRange=\"{{" + rangeStart + rangeCommaOperator + rangeend + "}}\"";
            }
            string tabIndex = tablecell.inputhtml.tabindex > 0 ? " tabIndex=\"" + tablecell.inputhtml.tabindex + "\"" : string.Empty;
            // Layout is lower-cased, so "Full" matches "full", and an empty layout means popup.
            string layout = !string.IsNullOrEmpty(tablecell.calendar.layout) ? tablecell.calendar.layout.ToLower() : "popup";
            string defaultLanguage = string.Empty;
            // Only the DateField branch emits this format string.
            if (Main.dateformat == 0)
            {
                defaultLanguage = " formatString=\"DD/MM/YYYY\"";
            }

            // A layout other than popup, button or full returns an empty string, but the validator
            // below can still be registered.
            if (layout == "popup" || layout == "button")
            {
                calendar = "<mx:DateField id=\"" + tablecell.inputhtml.id + "\"" + selectablerange + onblurevent + defaultDate + tabIndex + defaultLanguage + "/>";
            }
            else if (layout == "full")
            {
                DateTime dt;
                bool isconverted = DateTime.TryParse(inputhtml.value, out dt);
                if (!isconverted)
                {
                    dt = DateTime.Today;
                }
                // ActionScript months start at zero, so a value of 2024-03-05 yields "new
                // Date(2024,2,5)".
                string day = dt.Year + "," + (dt.Month - 1) + "," + dt.Day;
                string selectedDate = " selectedDate=\"{new Date(" + day + ")}\"";
                calendar = "<mx:DateChooser id=\"" + tablecell.inputhtml.id + "\"" + selectablerange + onblurevent + selectedDate + tabIndex + "/>";
                Main.fullcalendarid.Add(tablecell.inputhtml.id);
            }

            // "yes" matches in any case, and any non-empty readonly value skips validation.
            if (!string.IsNullOrEmpty(tablecell.inputhtml.required) && tablecell.inputhtml.required.ToLower() == "yes" && string.IsNullOrEmpty(tablecell.inputhtml.@readonly))
            {
                Main.validatorcontrolidsheetid.Add(new KeyValuePair<string, string>(tablecell.inputhtml.id, (Main.sheetidfortabindex - 1).ToString()));
                // Validator ids come from the shared counter, which is incremented afterwards, so
                // each required calendar gets a new ctrl number.
                Main.sbvalidatorstring.AppendLine("<mx:DateValidator id=\"ctrl" + Main.validatorcounter + "\" source=\"{" + tablecell.inputhtml.id + "}\" property=\"text\" required=\"true\" />");
                Main.lstValidatingCtrl.Add(new ValidatingCtrl("ctrl" + Main.validatorcounter, sheetId));
                Main.validatorcounter++;
            }
            return calendar;
        }
    }
}
