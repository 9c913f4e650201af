/*
 * Writes a JavaScript function named setValueofBtn into the shared Program.sbScript buffer and
 * collects button HTML into lists on Program. This only happens for cells whose asbutton.placement
 * is "buttonrow" when outputstyle is "wizard". A matching cell with an input id gets a button with
 * that id, plus one copy for every worksheet after the first. Each button is scripted to open the
 * cell's link, or the first button's value when there is no link. A matching cell without an id
 * becomes a static button that navigates to its href. The script tags are written around the loop,
 * so an empty function is emitted even when no cell matches.
 */
using System;
using System.Collections.Generic;
using ObtaRo;
using TaltanorUtil;

namespace XmlHtml
{
    public abstract class TaltanorButtonScript
    {
        public static void GenerateScript(workbook wb, string outputstyle)
        {
            Program.sbScript.AppendLine("<script language=\"javascript\" type=\"text/javascript\">\nfunction setValueofBtn()\n{");

            foreach(worksheet ws in wb.worksheets.worksheetCollection)
            {
                int wsindex = wb.worksheets.worksheetCollection.IndexOf(ws);
                List<string> btnNames = new List<string>();
                foreach (row theRow in ws.rowCollection)
                {
                    foreach (cell theCell in theRow.cellCollection)
                    {
                        try
                        {
                            // The placement check ignores case, but outputstyle must be exactly
                            // "wizard".
                            if (!string.IsNullOrEmpty(theCell.asbutton.placement) && theCell.asbutton.placement.ToLower() == "buttonrow" && outputstyle == "wizard")
                            {
                                string namestr = (!string.IsNullOrEmpty(theCell.inputhtml.id) ? theCell.inputhtml.id : string.Empty);
                                if (!string.IsNullOrEmpty(namestr))
                                {
                                    btnNames.Add("<input type=\"button\" class=\"buttonsLink\" name='" + namestr + "' id='"+namestr+"'/>");
                                    // An empty href or "#" counts as no link, so the button
                                    // instead opens whatever URL is in its value when clicked.
                                    if (!string.IsNullOrEmpty(theCell.a.href) && theCell.a.href != "#")
                                        Program.sbScript.AppendLine("document.getElementById(\"" + namestr + "\").setAttribute(\"onclick\", \"javascript:window.open('" + theCell.a.href + "')\");");
                                    else
                                        Program.sbScript.AppendLine("document.getElementById(\"" + namestr + "\").setAttribute(\"onclick\", \"javascript:window.open('\" + document.getElementById(\"" + namestr + "\").value + \"')\");");

                                    // Every worksheet is scanned again for each matching cell, and
                                    // index 0 is skipped. For example, id "next" in a three-sheet
                                    // workbook yields the buttons next, next1 and next2.
                                    foreach (worksheet sheet in wb.worksheets)
                                    {
                                        int sheetindex = wb.worksheets.worksheetCollection.IndexOf(sheet);
                                        if (sheetindex > 0)
                                        {
                                            string namestrTemp = namestr + sheetindex.ToString();
                                            btnNames.Add("<input type=\"button\" class=\"buttonsLink\" name='" + namestrTemp + "' id='" + namestrTemp + "'/>");
                                            // The copy takes the original button's value when
                                            // setValueofBtn runs, not when the HTML is generated.
                                            Program.sbScript.AppendLine("document.getElementById(\"" + namestrTemp + "\").value=document.getElementById(\"" + namestr + "\").value;");
                                            if (!string.IsNullOrEmpty(theCell.a.href) && theCell.a.href != "#")
                                                Program.sbScript.AppendLine("document.getElementById(\"" + namestrTemp + "\").setAttribute(\"onclick\", \"javascript:window.open('" + theCell.a.href + "')\");");
                                            else
                                                Program.sbScript.AppendLine("document.getElementById(\"" + namestrTemp + "\").setAttribute(\"onclick\", \"javascript:window.open('\" + document.getElementById(\"" + namestr + "\").value + \"')\");");
                                        }
                                    }

                                }
                                else
                                {
                                    Program.hyperlinkStaticButtons.Add("<input type=\"button\" value=\"" + theCell.html + "\" class=\"buttonsLink\" onclick=\"javascript:window.location='" + theCell.a.href + "';\" />");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The failing cell is logged and the loop continues with the next
                            // cell, so one bad cell does not stop the sheet.
                            TaltanorError.WriteErrorEntry(theCell, ex.ToString(), "warning");
                        }
                    }
                }
                // Sheets with no id buttons add no list, so list positions in
                // hyperlinkWizardButtons need not match sheet indexes.
                if (btnNames.Count >= 1)
                {
                    Program.hyperlinkWizardButtons.Add(btnNames);
                }
            }

            Program.sbScript.AppendLine("\n}</script>");
        }
    }
}
