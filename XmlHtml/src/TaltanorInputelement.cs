/*
 * Builds the HTML for one spreadsheet cell's input control and, as a side effect, updates shared
 * Program state. It adds a template line to Program.sbTemplate, registers required ids in
 * Program.requiredControls, collects button-row buttons in Program.hyperlinkButtons and assigns
 * tab order through Program.tabIndexer. GetInputElement first builds attribute fragments, each
 * empty when its source field is empty and mostly starting with a space. It then joins them into
 * an input tag, a navigation button or a span. Read-only calculated cells, and hidden cells
 * without an anchor, return early and skip the template line. Any exception is logged against the
 * cell and gives an empty string.
 */
#pragma warning disable 1591

namespace XmlHtml
{
    using System;
    using Taltanor;
    using BelroNor;
    using TaltanorUtil;
    using XmlHtml.MyUtils;

    /// <summary>
    /// The taltanorInputelement class renders the input controls for any web page to be fetched by the sheet
    /// </summary>
    internal static class TaltanorInputelement
    {
        /// <summary>
        /// Renders the input elements based on the input control found in the cell of the visible spreadsheet.
        /// </summary>
        /// <param name="tablecell">the cell containing data</param>
        /// <param name="anchorvalue">anchor value if any</param>
        /// <param name="ws">the worksheet which contains the cell</param>
        /// <param name="panelid">the panel which the cell is placed upon</param>
        /// <param name="outputstyle">the style for the cell- as flextable supports cell merger</param>
        /// <param name="wb">the workbook that contains the cell being parsed</param>
        /// <param name="ishidden">refers to the cell being toggled as hidden</param>
        /// <returns>string value containing html of the input element to be rendered</returns>
        public static string GetInputElement(cell tablecell, string anchorvalue, worksheet ws, int panelid, string outputstyle, workbook wb, bool ishidden)
        {
            try
            {
                string strTD = string.Empty;
                // Cells with no input type produce no markup and no template line.
                if (!(string.IsNullOrEmpty(tablecell.inputhtml.type)))
                {
                    string readonlyattr = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.@readonly)))
                    {
                        // A read-only cell marked calculatedasspan (the workbook setting is
                        // checked first, then the cell's own) becomes an empty span carrying the
                        // input id. Its id is registered with MatchPattern, and none of the
                        // attribute or template steps below are applied.
                        string span = "<span id='" + tablecell.inputhtml.id + "' style=\"background-color:White; width:100%;display:block;\"></span>";
                        if (!(string.IsNullOrEmpty(wb.calculatedasspan)) && wb.calculatedasspan.ToLower() == "yes")
                        {
                            MatchPattern.AddSpanInputElement(tablecell.inputhtml.id);
                            return span;
                        }
                        else if (!(string.IsNullOrEmpty(tablecell.inputhtml.calculatedasspan)) && tablecell.inputhtml.calculatedasspan.ToLower() == "yes")
                        {
                            MatchPattern.AddSpanInputElement(tablecell.inputhtml.id);
                            return span;
                        }

                        // The attribute carries the cell's own readonly value as written.
                        readonlyattr = " readonly='" + tablecell.inputhtml.@readonly + "'";
                    }

                    string onblur = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.onblur)))
                    {
                        // The cell's onblur script is wired to onchange and followed by a
                        // setValueofBtn() call.
                        onblur = " onchange=\"" + tablecell.inputhtml.onblur + ";setValueofBtn();\"";
                    }

                    string _checked = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.@checked)))
                    {
                        // Like readonly, checked copies the cell's value verbatim, so any
                        // non-empty value emits the attribute.
                        _checked = " checked='" + tablecell.inputhtml.@checked + "'";
                    }

                    string _class = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.@class)))
                    {
                        _class = " class='" + tablecell.inputhtml.@class + "'";
                    }

                    string id = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.id)))
                    {
                        // An id of subject in any letter case is written as lowercase subject; the
                        // name below and the text-field template call follow the same rule.
                        if (tablecell.inputhtml.id.ToLower() == "subject")
                        {
                            id = " id='" + tablecell.inputhtml.id.ToLower() + "'";
                        }
                        else
                        {
                            id = " id='" + tablecell.inputhtml.id + "'";
                        }
                    }

                    string name = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.name)))
                    {
                        if (tablecell.inputhtml.name.ToLower() == "subject")
                        {
                            name = " name='" + tablecell.inputhtml.name.ToLower() + "'";
                        }
                        else
                        {
                            name = " name='" + tablecell.inputhtml.name + "'";
                        }
                    }

                    string onclick = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.onclick)))
                    {
                        onclick = " onclick=\"" + tablecell.inputhtml.onclick + "\"";
                    }

                    string style = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.style)))
                    {
                        // A button-style calendar replaces the cell's style with a 100% width.
                        // Otherwise padding-right:1px is appended, and a cell with no style gets
                        // only that padding.
                        if (!(string.IsNullOrEmpty(tablecell.calendar.layout)) && tablecell.calendar.layout.ToLower() == "button")
                        {
                            int width = 100;
                            style = "style=' width:" + width + "% '";
                        }
                        else
                        {
                            style = " style='" + tablecell.inputhtml.style + ";padding-right:1px;'";
                        }
                    }
                    else
                    {
                        style = " style='padding-right:1px;'";
                    }

                    string tabindex = string.Empty;
                    // A tabindex of 0 emits nothing, and -1 is kept, which takes the control out
                    // of tab order. Any other value is replaced by the shared Program.tabIndexer,
                    // which is then incremented, so tab order follows rendering order: a cell with
                    // tabindex 5 rendered when the counter is 12 gets tabindex='12' and leaves the
                    // counter at 13.
                    if (tablecell.inputhtml.tabindex != 0)
                    {
                        if (tablecell.inputhtml.tabindex == -1)
                        {
                            tabindex = " tabindex='" + tablecell.inputhtml.tabindex + "'";
                        }
                        else
                        {
                            tabindex = " tabindex='" + Program.tabIndexer++ + "'";
                        }
                    }

                    string htmlctrl = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.type)))
                    {
                        // A calendar with full layout keeps its value in a hidden input, and other
                        // layouts use a text box. Star ratings and cells hidden by the caller also
                        // become hidden inputs; otherwise the cell's own type is used.
                        if (!(string.IsNullOrEmpty(tablecell.calendar.layout)))
                        {
                            if (tablecell.calendar.layout.ToLower() == "full")
                            {
                                htmlctrl = " type='hidden'";
                            }
                            else
                            {
                                htmlctrl = " type='text'";
                            }
                        }
                        else
                        {
                            if (tablecell.rating.stars != 0)
                            {
                                htmlctrl = " type='hidden'";
                            }
                            else
                            {
                                if (ishidden)
                                {
                                    htmlctrl = " type='hidden'";
                                }
                                else
                                {
                                    htmlctrl = " type='" + tablecell.inputhtml.type + "'";
                                }
                            }
                        }
                    }

                    string htmlvalue = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.value)))
                    {
                        // For a star rating the value is the star count, so 4 stars gives
                        // value='4'; this applies only when the cell's own value is non-empty.
                        if (tablecell.rating.stars != 0)
                        {
                            htmlvalue = " value='" + tablecell.rating.stars + "'";
                        }
                        else
                        {
                            htmlvalue = " value='" + tablecell.inputhtml.value + "'";
                        }
                    }

                    // Adds the keyboard navigation attributes for this cell within ws.
                    string accessKey = TaltanorArrowkeys.GetAccessKeysTextBox(tablecell, ws);

                    string scriptsvalidation = string.Empty;
                    // Required inputs that are not read-only are registered as
                    // panel<panelid>^<id>; for example, panel 3 with id qty gives panel3^qty.
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.required)) && (tablecell.inputhtml.required.ToLower() == "yes") && (string.IsNullOrEmpty(tablecell.inputhtml.@readonly)))
                    {
                        Program.requiredControls.Add("panel" + panelid + "^" + tablecell.inputhtml.id);
                    }

                    string tempType = string.Empty;
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.hidden)))
                    {
                        // The comparison is case-sensitive, so only lowercase yes applies.
                        // Clearing htmlctrl means the type attribute is written once, from
                        // tempType.
                        if (tablecell.inputhtml.hidden == "yes")
                        {
                            tempType = " type='hidden'";
                            htmlctrl = string.Empty;
                        }
                        else
                        {
                            tempType = " type='text'";
                        }
                    }

                    // Without an id no tag is produced, although the template line below is still
                    // written.
                    if (!(string.IsNullOrEmpty(tablecell.inputhtml.id)))
                    {
                        if (string.IsNullOrEmpty(anchorvalue))
                        {
                            // A hidden input with no anchor returns a minimal tag of value, type,
                            // name and id only, before the template line is written.
                            if (tablecell.inputhtml.hidden == "yes")
                            {
                                string strhiddenInput = "<input{0}{1}{2}{3}{4} />";
                                strTD = string.Format(strhiddenInput, htmlvalue, htmlctrl, name, id, tempType);

                                return strTD;
                            }
                            else
                            {
                                string strInput = "<input{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{14} />{13}";
                                strTD = string.Format(strInput, readonlyattr, onblur, onclick, htmlvalue, htmlctrl, tabindex, style, name, id, _checked, _class, _checked, accessKey, scriptsvalidation, tempType);
                            }
                        }

                        if (!(string.IsNullOrEmpty(tablecell.asbutton.renderas)) && tablecell.asbutton.renderas.ToLower() == "button")
                        {
                            string targetattrib = string.Empty;

                            // Button-row placement, in any case, adds the buttonsGreen class and a
                            // fixed 140px width.
                            string buttonRowCss = !(string.IsNullOrEmpty(tablecell.asbutton.placement)) && tablecell.asbutton.placement.ToLower() == "buttonrow" ? " class=\"buttonsGreen\" style=\"width:140px\"" : string.Empty;

                            string strhref = "'" + tablecell.a.href + "'";

                            // An href of '#' makes the button navigate to its own value attribute
                            // instead of a literal address.
                            if (strhref == "'#'")
                                strhref = "this.value";

                            string strButtonInput = "<input{0}{1}{2} type=\"button\" onclick=\"javascript:window.location=" + strhref + "\"" + buttonRowCss + "{3}{4}{5}/>{6}";
                            strTD = string.Format(strButtonInput, onblur, onclick, htmlvalue, name, id, scriptsvalidation, targetattrib);

                            // Buttons of a button row are collected separately instead of being rendered in the cell.
                            if (!(string.IsNullOrEmpty(tablecell.asbutton.placement)) && tablecell.asbutton.placement.ToLower() == "buttonrow")
                            {
                                // The cell itself renders nothing for a button-row button; the
                                // collected markup is kept in Program.hyperlinkButtons.
                                Program.hyperlinkButtons.Add(strTD);
                                strTD = string.Empty;
                            }
                        }
                        else
                        {
                            // Any anchorvalue markup is placed before the input; this assignment
                            // replaces the formatted tag built earlier for cells without an
                            // anchor.
                            string strInput = anchorvalue + "<input" + readonlyattr + onblur + onclick + htmlvalue + htmlctrl + tabindex + style + name + id + _class + accessKey + tempType + _checked + " />" + scriptsvalidation;
                            strTD = strInput;
                        }
                    }

                    // The template line depends on the type. TEXT in any case maps to a slider,
                    // rating or text-field call, and any other type maps to a checkbox call; each
                    // call names the input id. A slider counts as present when its direction is
                    // set and its max is non-zero, which is the same test TaltanorSlider uses.
                    if (tablecell.inputhtml.type.ToUpper() == "TEXT")
                    {
                        ////Fogbugz case 215236 - slider
                        if (!(tablecell.slider.direction == null || tablecell.slider.max == 0))
                        {
                            // For example, id vol with direction vertical, max 100 and min 0 gives
                            // <%= GetSlider("vol","vertical","100","0") %>.
                            htmlctrl = @"<%= GetSlider(""" + tablecell.inputhtml.id + @""",""" + tablecell.slider.direction + @""",""" + tablecell.slider.max + @""",""" + tablecell.slider.min + @""") %>";
                        }
                        else if (tablecell.rating.stars != 0)
                        {
                            htmlctrl = @"<%= GetRatingField(""" + tablecell.inputhtml.id + @""") %>";
                        }
                        else
                        {
                            if (!(tablecell.slider.direction == null || tablecell.slider.max == 0))
                            {
                                return strTD;
                            }

                            if (tablecell.inputhtml.id.ToLower() == "subject")
                            {
                                htmlctrl = @"<%= GetTextField(""" + tablecell.inputhtml.id.ToLower() + @""") %>";
                            }
                            else
                            {
                                htmlctrl = @"<%= GetTextField(""" + tablecell.inputhtml.id + @""") %>";
                            }
                        }
                    }
                    else
                    {
                        htmlctrl = @"<%= GetCheckBoxField(""" + tablecell.inputhtml.id + @""") %>";
                    }

                    // One template line is appended for each input that reaches this point.
                    Program.sbTemplate.AppendLine(htmlctrl);
                }

                return strTD;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }
    }
}
