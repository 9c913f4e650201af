/*
 * Renders a cell's select definition either as a dropdown wrapped in a borderless fieldset or,
 * when radio-button settings are present, as the radio markup from TaltanorRadiobuttons. Along the
 * way it updates shared state in Program: the tab index counter, the required-controls list, the
 * radio count and the template text. Nothing is produced unless the select has both a name and an
 * id.
 */
using System;
using TaltanorUtil;

namespace XmlHtml
{
    public static class TaltanorSelecthtml
    {
        public static string GetSelectHtml(cell tablecell,int panelid)
        {
            string retvalue = string.Empty;
            try
            {
                TaltanorUtil.selecthtml __selecthtml = tablecell.selecthtml;
                // When the name or id is missing the method returns an empty string without
                // touching any shared state.
                if (__selecthtml.name != null && __selecthtml.id != null)
                {
                    string id = "";
                    if (__selecthtml.id != null)
                      id = " id='" + __selecthtml.id + "'";

                    string name = "";
                    if (__selecthtml.name != null)
                        name = " name='" + __selecthtml.name + "'";

                    string @class = "";
                    if (__selecthtml.@class != null)
                        @class = " class='" + __selecthtml.@class + "'";

                    string style = "";
                    if (__selecthtml.style != null)
                        style = " style='" + __selecthtml.style + "'";

                    string tabindex = "";
                    // Tabindex 0 omits the attribute and -1 is written as is; any other value is
                    // replaced by the next number from Program.tabIndexer, so with tabIndexer at 5
                    // a tabindex of 3 is written as 5 and the counter moves to 6.
                    if (__selecthtml.tabindex != 0)
                    {
                        if (__selecthtml.tabindex == -1)
                            tabindex = " tabindex='" + __selecthtml.tabindex + "'";
                        else
                            tabindex = " tabindex='" +  Program.tabIndexer++ + "'";
                    }

                    string onchange = "";
                    if (__selecthtml.onchange != null)
                        onchange = " onchange=\"" + __selecthtml.onchange + "\"";

                    string size = "";
                    if (__selecthtml.size != null)
                        size = " size='" + __selecthtml.size + "'";

                    string _clickme = string.Empty;

                    // Required is matched case-insensitively against yes. For panel 2 and id ctry
                    // the entry is panel2^ctry, or panel2^FieldSetctry when the select renders as
                    // radio buttons.
                    if(!string.IsNullOrEmpty(__selecthtml.required) && (__selecthtml.required).ToLower() == "yes")
                    {
                        if (__selecthtml.radiobuttons.columns != 0 || __selecthtml.radiobuttons.rows != 0 || __selecthtml.radiobuttons.direction != null)
                            Program.requiredControls.Add(string.Format("panel{0}^FieldSet{1}",panelid, __selecthtml.id));
                        else
                            Program.requiredControls.Add(string.Format("panel{0}^{1}", panelid, __selecthtml.id)); 
                    }
                    retvalue = string.Format("<select{0}{1}{2}{3}{4}{5}{6}>", name, id, @class, style, tabindex, onchange, size);

                    // Radio mode applies when columns or rows is nonzero or a direction is set;
                    // its output replaces the select tag built above.
                    if (__selecthtml.radiobuttons.columns != 0 || __selecthtml.radiobuttons.rows != 0 || __selecthtml.radiobuttons.direction != null)
                    {
                        string radiobuttons = TaltanorRadiobuttons.GetRadioButtons(__selecthtml, tablecell);
                        retvalue = radiobuttons;
                        Program.countRadio++;
                    }
                    else
                    {
                        foreach (TaltanorUtil.optionhtml __optionhtml in tablecell.selecthtml.optionhtmlCollection)
                        {
                            string value = "";
                            if (__optionhtml.value != null)
                                value = " value='" + TaltanorUtil.TaltanorUtility.HtmlEncode(TaltanorUtil.TaltanorUtility.HtmlDecode(__optionhtml.value)) + "'";

                            string selected = "";
                            // The selected attribute and the option text are copied as given,
                            // without encoding.
                            if (__optionhtml.selected != null)
                                selected = " selected='" + __optionhtml.selected + "'";

                            retvalue += string.Format("<option {0}{1}>{2}</option>", value, selected, __optionhtml.Value); 
                        }
                    }
                    if (__selecthtml.radiobuttons.columns == 0 && __selecthtml.radiobuttons.rows == 0 && __selecthtml.radiobuttons.direction == null)
                    {
                        retvalue = retvalue + "</select>" + _clickme;
                    }
                }
                // Radio output is not wrapped or added to the template here. The wrapper id is the
                // select id plus "taltanor".
                if (!string.IsNullOrEmpty(retvalue) && (__selecthtml.radiobuttons.columns == 0 && __selecthtml.radiobuttons.rows == 0 && __selecthtml.radiobuttons.direction == null))
                {
                    // Only dropdown output reaches this point; the fieldset has no border or
                    // padding, and the template gets a GetDropdownField call for the same select
                    // id.
                    String fieldSET = "<fieldset id=\"" + tablecell.selecthtml.id + "taltanor\" style=\"border:0;padding:0;\">";
                    retvalue = retvalue.Insert(0, fieldSET);
                    retvalue += "</fieldset>";
                    Program.sbTemplate.AppendLine("<%= GetDropdownField(\"" + tablecell.selecthtml.id + "\") %>");
  
                }
                return retvalue;
            }
            catch (Exception e)
            {
                // Any failure is logged as a warning against the cell and yields empty markup.
                TaltanorError.WriteErrorEntry(tablecell, e.ToString(), "warning");
                return "";
            }

        }
    }

}
