/*
 * Renders a cell's textarea settings as an HTML textarea element, adding each attribute only when
 * its source value is set, and records side effects in shared Program state. Editable required
 * textareas are added to Program.requiredControls, and tab indexes are drawn from the shared
 * Program.tabIndexer counter. A GetTextareaField server tag with the element id is appended to
 * Program.sbTemplate. A non-empty anchorvalue is placed before the element, with a closing </a>
 * after it. Exceptions are logged as warnings and give an empty string.
 */
using System;
using System.Web;
using TaltanorUtil;

namespace XmlHtml
{
    public static class TaltanorTextarea
    {
        public static string GetTextarea(cell tablecell, string anchorvalue, worksheet ws, int panelid) // --textarea--
        {
            string ret_textareastart = string.Empty;
            try
            {


                // Without both a name and an id, nothing is rendered, no template tag is added and
                // the result is an empty string.
                if (tablecell.textareahtml.name != null && tablecell.textareahtml.id != null)
                {
                    string id = "";
                    if (tablecell.textareahtml.id != null)
                    {
                        id = " id='" + tablecell.textareahtml.id + "'";
                    }

                    string name = "";
                    if (tablecell.textareahtml.name != null)
                    {
                        name = " name='" + tablecell.textareahtml.name + "'";
                    }

                    string cssclass = "";
                    if (tablecell.textareahtml.@class != null)
                    {
                        cssclass = " class='" + tablecell.textareahtml.@class + "'";
                    }

                    string style = "";
                    if (tablecell.textareahtml.style != null)
                    {
                        // padding-right:1px is appended after any configured style, or is used
                        // alone when no style is set.
                        style = " style='" + tablecell.textareahtml.style + ";padding-right:1px;'";
                    }
                    else
                    {
                        style = " style='padding-right:1px;'";
                    }

                    string tabindex = "";
                    // A tabindex of 0 leaves the attribute out, and -1 is written as is, which
                    // HTML treats as outside the tab order. Any other value is replaced by the
                    // next shared counter value, so tab order follows render order. For example,
                    // with tabIndexer at 7, tabindex='7' is written and the counter becomes 8.
                    if (tablecell.textareahtml.tabindex != 0)
                    {
                        if (tablecell.textareahtml.tabindex == -1)
                        {
                            tabindex = " tabindex='" + tablecell.textareahtml.tabindex + "'";
                        }
                        else
                        {
                            tabindex = " tabindex='" + Program.tabIndexer++ + "'";
                        }
                    }

                    string onblur = "";
                    if (tablecell.textareahtml.onblur != null)
                    {
                        // The configured onblur script is emitted as an onchange attribute, so it
                        // runs only when the value has changed by the time focus leaves.
                        onblur = " onchange=\"" + tablecell.textareahtml.onblur + "\"";
                    }

                    string rows = "";
                    if (tablecell.textareahtml.rows != 0)
                    {
                        rows = " rows='" + tablecell.textareahtml.rows + "'";
                    }

                    string wrap = "";
                    if (tablecell.textareahtml.wrap != null)
                    {
                        wrap = " wrap='" + tablecell.textareahtml.wrap + "'";
                    }

                    string type = "";
                    if (tablecell.textareahtml.type != null)
                    {
                        type = " type='" + tablecell.textareahtml.type + "'";
                    }

                    string readonlyField = "";
                    if (tablecell.textareahtml.@readonly != null)
                    {
                        readonlyField = " readonly='" + tablecell.textareahtml.@readonly + "'";
                    }


                    string textboxObfuscator = string.Empty;
                    string requiredvalue = string.Empty;
                    // A textarea counts as required only when required equals "yes" in any letter
                    // case and readonly is null or empty. The entry has the form "panel3^notes"
                    // for panelid 3 and id notes.
                    if (!string.IsNullOrEmpty(tablecell.textareahtml.@required) && (tablecell.textareahtml.@required.ToLower() == "yes") && string.IsNullOrEmpty(tablecell.textareahtml.@readonly))
                    {
                        Program.requiredControls.Add("panel" + panelid + "^" + tablecell.textareahtml.id);
                    }
                    if (anchorvalue == string.Empty)
                    {
                        // cols is always emitted empty. The remaining attributes follow in the
                        // order name, id, class, style, tabindex, onchange, readonly, type, wrap,
                        // rows.
                        ret_textareastart = "<textarea cols=''" + name + id + cssclass + style + tabindex + onblur + readonlyField + type + wrap + rows + textboxObfuscator + ">" + tablecell.textareahtml.Value + "</textarea>" + requiredvalue;
                    }
                    else
                    {
                        // anchorvalue is expected to open an a element, since this branch closes
                        // one after the textarea.
                        ret_textareastart = anchorvalue + "<textarea cols=''" + name + id + cssclass + style + tabindex + onblur + readonlyField + type + wrap + rows + textboxObfuscator + ">" + tablecell.textareahtml.Value + "</textarea></a>" + requiredvalue;
                    }
                }
                if (!string.IsNullOrEmpty(ret_textareastart))
                {
                    // The tag is added only when markup was produced, so the template holds one
                    // server call per rendered textarea.
                    Program.sbTemplate.AppendLine("<%= GetTextareaField(\"" + tablecell.textareahtml.id + "\") %>");
                }

                return ret_textareastart;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }
    }
}
