/*
 * Turns one cell's select definition into either a radio-button group or a combo box fragment.
 * Radio output is used when any radiobuttons layout setting is present, and GetRadioButtons splits
 * the buttons into VBox columns. For a required select, a validator is appended to
 * Main.sbvalidatorstring and a ValidatingCtrl is recorded for the sheet, both numbered by the
 * current Main.validatorcounter, which is then incremented. Any exception is logged as a warning
 * and yields an empty string.
 */
using System;
using System.Globalization;
using System.Text;

namespace ObtaRo
{
	/// <summary>
	/// This class is used to form the selectHtml tag in FlexUI.  
	/// The out put html will be copied to the FlexUI xml output.
	/// </summary>
	public class ObtaRoSelectHtml
	{
		public static string GetSelectHtmlData(TaltanorUtil.cell cl,int sheetId)
		{
            StringBuilder str = new StringBuilder();
			TaltanorUtil.selecthtml sh = cl.selecthtml;
			bool bRequired =  (((!string.IsNullOrEmpty(cl.selecthtml.required)) && (cl.selecthtml.required.ToLower() == "yes")) ? true : false);
			try
			{
                // Non-zero columns, non-zero rows or any non-null direction is enough to pick
                // radio buttons over a combo box.
                if (sh.radiobuttons.columns != 0 || sh.radiobuttons.rows != 0 || sh.radiobuttons.direction != null)
				{
                    str.AppendLine("<mx:HBox>");
					if(bRequired)
					{
                        // The wrapper's id uses the counter before it is incremented further down,
                        // so it matches the listener in the StringValidator emitted for the same
                        // control.
                        str.AppendLine("<taltanor:ValidatingHBox id=\"radiogroup" + Main.validatorcounter + "\">");
					}
                    str.AppendLine("<mx:RadioButtonGroup id=\"" + sh.id + "\"  itemClick=\"" + sh.onchange + "\"/>");
                    str.AppendLine(GetRadioButtons(sh));
					if(bRequired)
					{
                        str.AppendLine("</taltanor:ValidatingHBox>");
					}
                    str.AppendLine("</mx:HBox>");
					if(bRequired)
					{
                        Main.validatorcontrolidsheetid.Add(new System.Collections.Generic.KeyValuePair<string, string>(cl.selecthtml.id, (Main.sheetidfortabindex - 1).ToString()));
                        Main.sbvalidatorstring.AppendLine("<mx:StringValidator id=\"ctrl" + Main.validatorcounter + "\" source=\"{" + cl.selecthtml.id + "}\" property=\"selectedValue\" listener=\"{radiogroup" + Main.validatorcounter + "}\" />");
						Main.lstValidatingCtrl.Add(new ValidatingCtrl("ctrl" + Main.validatorcounter, sheetId));
						Main.validatorcounter++;
					}
					Main.emailtemplate.AppendLine();
				}
				else
				{
					string strRequired="";
					if(bRequired)
					{
						// The first option becomes the prompt and is removed from the cell's own
						// collection, so calling this twice on the same cell would consume a
						// second option. With no options the index throws, and the method returns
						// empty.
						strRequired = " prompt=\"" + sh.optionhtmlCollection[0].Value + "\" selectedIndex=\"-1\"";
						sh.optionhtmlCollection.RemoveAt(0);
					}
                    str.AppendLine("<mx:ComboBox width=\"100%\" id=\"" + sh.id + "\" name=\"" + sh.name + "\"" + (string.IsNullOrEmpty(sh.onchange) ? " " : " change=\"" + sh.onchange + "\"") + " tabIndex=\"" + sh.tabindex + "\" styleName=\"" + sh.@class + "\"" + strRequired + " >");
                    str.AppendLine("<mx:dataProvider>");
                    str.AppendLine("<mx:ArrayCollection>");
					foreach (TaltanorUtil.optionhtml op in sh.optionhtmlCollection)
					{					
                        // Each value is decoded before encoding so an existing entity is not
                        // encoded twice, e.g. "&amp;" decodes to "&" and is written back as
                        // "&amp;". Data comes from op.value and the label from op.Value.
                        str.AppendLine("<mx:Object data=\"" +
                            TaltanorUtil.TaltanorUtility.HtmlEncode(TaltanorUtil.TaltanorUtility.HtmlDecode(op.value)) +
                            "\" label=\"" +
                            TaltanorUtil.TaltanorUtility.HtmlEncode(TaltanorUtil.TaltanorUtility.HtmlDecode(op.Value)) +
                            "\" />");
                        if (!String.IsNullOrEmpty(op.selected))
						{
							// The index is taken after the prompt option was removed, so it
							// matches the item's position in the emitted data provider.
							int optionIndex = sh.optionhtmlCollection.IndexOf(op);
							string strInitVar = string.Format("this.{0}.selectedIndex = {1};", sh.id,optionIndex);
							// Preselection is not written into the tag; it is handed to
							// Main.AddInitVariables as a statement such as
							// "this.color.selectedIndex = 2;".
							Main.AddInitVariables(strInitVar);
						}
					}
                    str.AppendLine("</mx:ArrayCollection>");
                    str.AppendLine("</mx:dataProvider>");
                    str.AppendLine("</mx:ComboBox>");
					
					if(bRequired)
					{
                        Main.validatorcontrolidsheetid.Add(new System.Collections.Generic.KeyValuePair<string, string>(cl.selecthtml.id, (Main.sheetidfortabindex - 1).ToString()));
                        // The validator watches selectedItem and re-runs on the combo's change
                        // event.
                        Main.sbvalidatorstring.AppendLine("<mx:Validator id=\"ctrl" + Main.validatorcounter + "\" source=\"{" + cl.selecthtml.id + "}\" property=\"selectedItem\" required=\"true\" trigger=\"{" + cl.selecthtml.id + "}\" triggerEvent=\"change\" />");
						Main.lstValidatingCtrl.Add(new ValidatingCtrl("ctrl" + Main.validatorcounter, sheetId));
						Main.validatorcounter++;
					}
				}
			}
			catch(Exception ex)
			{
				TaltanorUtil.TaltanorError.WriteErrorEntry(null,ex.ToString(),"warning");
				return string.Empty;
			}
			return str.ToString();
		}


       
		/// <summary>
		/// Splits the option list into VBox columns. In vertical mode it fills each column top to
		/// bottom with vcount buttons. Otherwise it writes row by row across vcount columns, with
		/// each VBox taking indices k, k+vcount, k+2·vcount and so on. Unknown direction values
		/// fall into the row-wise branch.
		/// </summary>
		private static string GetRadioButtons(TaltanorUtil.selecthtml sh)
		{
            StringBuilder str = new StringBuilder();
			try
			{
				int intOptionHtmlCollectionCount = sh.optionhtmlCollection.Count;
				if(sh.radiobuttons.direction!=null && sh.radiobuttons.direction.ToLower()=="vertical")
				{
					// Zero columns defaults to 2; e.g. 5 options in 2 columns gives vcount 3, laid
					// out as A B C | D E.
					int columns = (sh.radiobuttons.columns==0)?2:sh.radiobuttons.columns;
					double calculate = Convert.ToDouble(intOptionHtmlCollectionCount,CultureInfo.InvariantCulture) / Convert.ToDouble(columns,CultureInfo.InvariantCulture);
					int vcount = Convert.ToInt16(Math.Ceiling(calculate),CultureInfo.InvariantCulture);
					int count=0;
                    str.AppendLine("<mx:VBox>");
					foreach (TaltanorUtil.optionhtml op in sh.optionhtmlCollection)
					{
						string strSelected = (!String.IsNullOrEmpty(op.selected))?" selected=\"true\"":String.Empty;
                        str.AppendLine("<mx:RadioButton value=\"" +
                            TaltanorUtil.TaltanorUtility.HtmlEncode(TaltanorUtil.TaltanorUtility.HtmlDecode(op.Value)) + "\" label=\"" +
                            TaltanorUtil.TaltanorUtility.HtmlEncode(TaltanorUtil.TaltanorUtility.HtmlDecode(op.Value)) + "\" groupName=\"" + sh.id + "\"" + strSelected + "/>");
						count++;
						if(count==vcount)
						{
                            str.AppendLine("</mx:VBox>");
                            str.AppendLine("<mx:VBox>");
							count=0;
						}
					}
                    str.AppendLine("</mx:VBox>");
				}
				else
				{
					// Zero rows defaults to 2; e.g. 5 options in 2 rows gives vcount 3, and the
					// columns come out as A D | B E | C, which reads row-wise as A B C / D E.
					int rows = (sh.radiobuttons.rows==0)?2:sh.radiobuttons.rows;
					double calculate = Convert.ToDouble(intOptionHtmlCollectionCount, CultureInfo.InvariantCulture) / Convert.ToDouble(rows,CultureInfo.InvariantCulture);
					int vcount = Convert.ToInt16(Math.Ceiling(calculate),CultureInfo.InvariantCulture);
					int count=0;
					int i=0,j=0,k=0;
                    str.AppendLine("<mx:VBox>");
					// One pass per option; a step past the end starts the next column and does not
					// count as a pass.
					int lstCount = sh.optionhtmlCollection.Count;
					for(;i<lstCount;i++)
					{
						try
						{
							// With 4 options and 3 rows, vcount is 2: column one takes A and C,
							// index 4 then fails and the catch starts column two, which takes B
							// and D.
							TaltanorUtil.optionhtml op = (TaltanorUtil.optionhtml)sh.optionhtmlCollection[j];
							string strSelected = (!String.IsNullOrEmpty(op.selected))?" selected=\"true\"":String.Empty;
                            str.AppendLine("<mx:RadioButton value=\"" + TaltanorUtil.TaltanorUtility.HtmlEncode(TaltanorUtil.TaltanorUtility.HtmlDecode(op.Value)) + "\" label=\"" + TaltanorUtil.TaltanorUtility.HtmlEncode(TaltanorUtil.TaltanorUtility.HtmlDecode(op.Value)) + "\" groupName=\"" + sh.id + "\"" + strSelected + "/>");
							count++;					
							j = j+vcount;
							if(count==rows)
							{
                                str.AppendLine("</mx:VBox>");
                                str.AppendLine("<mx:VBox>");
								count=0;
								k++;
								j = k;
							}
						}
						catch
						{
                            str.AppendLine("</mx:VBox>");
                            str.AppendLine("<mx:VBox>");
                            count = 0;
                            k++;
                            j = k;
                            i--;
						}
					}
                    str.AppendLine("</mx:VBox>");
				}
			}
			catch(Exception ex)
			{
				TaltanorUtil.TaltanorError.WriteErrorEntry(null,ex.ToString(),"warning");
				return string.Empty;
			}
			return str.ToString();
		}
	}
}
