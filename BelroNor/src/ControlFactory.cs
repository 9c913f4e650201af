/*
 * Turns one model cell into a single renderable control by testing its input, textarea, plain
 * HTML, image, select and link parts in a fixed order. The checks are independent ifs rather than
 * else branches, so when a cell carries several parts the last matching one wins, and a link
 * overrides everything. Building a checkbox or dropdown also raises a flag on AppContext, so later
 * page assembly knows such controls exist. Text inputs come from a shared helper, which the link
 * branch reuses to render an input inside the anchor.
 */
using System;
using BelroNor.IPhone.Helper.Html;
using BelroNor.IPhone.Helper.Html.Control;
using self = BelroNor.IPhone.Util;
using BelroNor.IPhone;
using BelroNor.Model;
using TaltanorUtil;
using cell = BelroNor.Model.cell;
using selecthtml = BelroNor.Model.selecthtml;
using optionhtml = BelroNor.Model.optionhtml;
using AppContext = BelroNor.IPhone.AppContext;

namespace BelroNor
{
    public static class ControlFactory
    {
        /// <summary>
        /// Returns null when no branch matches. Example: a cell with inputhtml type "text" and
        /// non-empty html first gets an InputText, then the html check inside the same block
        /// replaces it with a Label.
        /// </summary>
        public static IHtmlControl Find(cell cell)
        {
            IHtmlControl control = null;
            if (cell.inputhtml != null)
            {
                if (!string.IsNullOrEmpty(cell.inputhtml.type) && cell.inputhtml.type == "text")
                {
                    InputText inputcell = CreateInputText(cell);
                    control = inputcell;
                }
                
                if (!string.IsNullOrEmpty(cell.inputhtml.type) && cell.inputhtml.type == "checkbox")
                {
                    Checkbox checkcell = new Checkbox();
                    checkcell.Id = cell.inputhtml.id;
                    checkcell.Name = cell.inputhtml.name;
                    checkcell.CssClass = cell.@class;
                    checkcell.Style = cell.inputhtml.style;
                    checkcell.TabIndex = cell.inputhtml.tabindex;
                    checkcell.OnClick = cell.inputhtml.onclick;
                    // A missing checked value becomes an empty string, so the checkbox renders
                    // unchecked rather than carrying a null.
                    checkcell.Checked = (string.IsNullOrEmpty(cell.inputhtml.@checked)) ? "" : cell.inputhtml.@checked;
                    BelroNor.IPhone.AppContext.IsCheckBoxExist = true;
                    control = checkcell;
                }
                if (!string.IsNullOrEmpty(cell.html))
                {
                    Label l = new Label(cell.html);
                    control = l;
                }
            }
            if (cell.textareahtml != null && !string.IsNullOrEmpty(cell.textareahtml.type))
            {
                    TextArea textAreaControl = new TextArea();
                    textAreaControl.Id = cell.textareahtml.id;
                    textAreaControl.Name = cell.textareahtml.name;
                    textAreaControl.Style = cell.textareahtml.style;
                    textAreaControl.CssClass = cell.textareahtml.@class;
                    textAreaControl.TabIndex = cell.textareahtml.tabindex;
                    textAreaControl.Required = cell.textareahtml.@required;
                    textAreaControl.ReadOnly = cell.textareahtml.@readonly;
                    textAreaControl.OnChange = cell.textareahtml.onblur;
                    textAreaControl.Rows = cell.textareahtml.rows;
                    textAreaControl.Wrap = cell.textareahtml.wrap;
                    control = textAreaControl;
            }
              
            // Runs for every cell, so non-empty html replaces any text input, checkbox or textarea
            // chosen above.
            if (!string.IsNullOrEmpty(cell.html))
            {
                Label l = new Label(cell.html);
                control = l;
            }
            // Image cells need both the literal "img src" and a passing RegexHelper span check; if
            // either fails, the Label from the previous step stays.
            if (!string.IsNullOrEmpty(cell.html) && cell.html.Contains("img src"))
            {
                if (self.RegexHelper.IsSpanContainImage(cell.html))
                {
                    ImagePanel imagePanel = ImagePanel.PanelSerialize(cell.html);

                    control = imagePanel;
                }
                
            }
            if (cell.selecthtml != null)
            {
                selecthtml sel = cell.selecthtml;
                // A select with no options produces nothing here, leaving whatever control was
                // chosen earlier.
                if (sel.optionhtmlCollection.Count > 0)
                {
                    DropdownList dropcell = new DropdownList();
                    dropcell.Id = sel.id;
                    dropcell.Name = sel.name;
                    dropcell.CssClass = sel.@class;
                    dropcell.Style = sel.style;
                    dropcell.TabIndex = sel.tabindex;
                    if (!string.IsNullOrEmpty(sel.onchange))
                    {
                        dropcell.OnChange = sel.onchange;
                    }
                    dropcell.Size = sel.size;
                    if (sel.optionhtmlCollection.Count > 0)
                    {
                        foreach (optionhtml option in sel.optionhtmlCollection)
                        {
                            Item item = new Item();
                            // The option's lowercase value field becomes the item value, and its
                            // Value property becomes the displayed text.
                            item.Value = option.value;
                            item.Text = option.Value;
                            // Any non-empty selected attribute marks the item, so several items
                            // can end up selected if the model says so.
                            if (!string.IsNullOrEmpty(option.selected))
                            {
                                item.IsSelected = true;
                            }
                            dropcell.AddItems(item);
                        }
                    }
                    AppContext.IsDropdownExist = true;
                    control = dropcell;
                }

            }
            // Checked last, so a link replaces any control built above; the cell's html becomes
            // the link's name.
            if (cell.a.href != null)
            {
                HyperLink hyperLink = new HyperLink();
                hyperLink.Href = cell.a.href;
                hyperLink.Target = cell.a.target;
                if (!string.IsNullOrEmpty(cell.html))
                {
                    hyperLink.Name = cell.html;
                }
                if (!string.IsNullOrEmpty(cell.a.id))
                {
                    hyperLink.ID = cell.a.id;
                }
                // Any non-null input type, even "checkbox", is rendered here as a text or numeric
                // input and nested as the link's inner text.
                if (cell.inputhtml != null && cell.inputhtml.type != null)
                {
                    hyperLink.InnerText = ((IHtmlControl)CreateInputText(cell)).ToHtml();
                }
                control = hyperLink;
            }

            return control;

        }

        /// <summary>
        /// Returns an InputNumeric, which the return type shows derives from InputText, when the
        /// onblur handler mentions "eeparse"; otherwise it returns a plain InputText. The change
        /// handler is taken from onblur, and null readonly or required values become empty strings.
        /// </summary>
        private static InputText CreateInputText(cell cell)
        {
            InputText inputcell = null;

            if (!string.IsNullOrEmpty(cell.inputhtml.onblur) && cell.inputhtml.onblur.Contains("eeparse"))
            {
                inputcell = new InputNumeric();
            }
            else
            {
                inputcell = new InputText();
            }

            inputcell.Id = cell.inputhtml.id;
                    inputcell.Name = cell.inputhtml.name;
                    inputcell.CssClass = cell.@class;
                    inputcell.Style = cell.inputhtml.style;
                    inputcell.TabIndex = cell.inputhtml.tabindex;
                    inputcell.Value = cell.inputhtml.value;
                    inputcell.OnChange = cell.inputhtml.onblur;
                    inputcell.ReadOnly = (string.IsNullOrEmpty(cell.inputhtml.@readonly)) ? "" : cell.inputhtml.@readonly;
                    inputcell.Required = (string.IsNullOrEmpty(cell.inputhtml.@required)) ? "" : cell.inputhtml.@required;
            return inputcell;
        }
    }
}
