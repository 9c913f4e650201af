/*
 * Turns one spreadsheet cell's input definition into a markup fragment. A calendar or slider is
 * handed to its own builder, a rating becomes a Rating control, and anything else becomes a
 * TaltanorTextInput tag assembled from the cell's attributes. When the input is required and not
 * read-only, and is not a calendar, a validator is also registered in shared Main state and
 * numbered by Main.validatorcounter. Any exception is logged as a warning and the method returns
 * an empty string.
 */
using System;
using System.Text;

namespace ObtaRo
{
	/// <summary>
	/// This class is used to form the inputHtml tag in FlexUI.  
	/// The out put html will be copied to the FlexUI xml output.
	/// </summary>
	public class ObtaRoInputHtml
	{
        /// <summary>
        /// Get the converted string of TALTANOR Tag
        /// </summary>
        /// <param name="cl">Cell object containing the TALTANOR tag</param>
        /// <param name="sheetId">current sheet id of the document</param>
        /// <returns>Converted TALTANOR Tag</returns>
		public static string GetInputHtmlData(TaltanorUtil.cell cl,int sheetId)
		{
            StringBuilder str = new StringBuilder();
			TaltanorUtil.inputhtml ih = cl.inputhtml;
			// Calendar wins over slider, and slider over rating, so a cell that has both a
			// calendar layout and a slider direction yields only the calendar.
			bool bCalendar = ((string.IsNullOrEmpty(cl.calendar.layout))?false:true);
			bool bSlider = ((string.IsNullOrEmpty(cl.slider.direction))?false:true);
			bool bRating = ((cl.rating.stars>0?true:false));
			try
			{
				string strHtml;
				if(bCalendar)
				{
					strHtml = ObtaRoCalendar.GetCalendar(cl, sheetId);
				}
				else if(bSlider)
				{
					strHtml = ObtaRoSlider.GetSlider(cl);
				}
				else if (bRating)
				{
					// Main state is updated before ToMxml runs, so a failure there still leaves
					// this id in RatingControlIDs.
					Main.IsRatingUsed = true;
					Main.RatingControlIDs.Add(ih.id);
					Rating rc = new Rating();
					rc.ID = ih.id;
					rc.Value = ih.value; 
					rc.ItemCount = cl.rating.stars.ToString();
					rc.ReadOnly = ih.@readonly;
					rc.OnChange = ih.onblur;
					rc.TabIndex = ih.tabindex.ToString();
					strHtml = rc.ToMxml();
				}
				else
				{
					// These four attributes share one test: any non-empty readonly value, whatever
					// its text, makes the field non-editable, borderless and unfocusable.
					string readOnly = (!String.IsNullOrEmpty(ih.@readonly))?" editable=\"false\" tabEnabled=\"false\"":string.Empty;
					string borderStyle = (!String.IsNullOrEmpty(ih.@readonly))?" borderStyle=\"none\"":string.Empty;
					string mouseEnabled = (!String.IsNullOrEmpty(ih.@readonly))?" mouseEnabled=\"false\"":string.Empty;
					string focusThickness = (!String.IsNullOrEmpty(ih.@readonly))?" focusThickness=\"0\"":string.Empty;
					string eventName = " valueCommit";
					// References to this.value in the handler are rewritten to the control's text,
					// e.g. id "qty" with onblur "check(this.value)" gives
					// valueCommit="check(qty.text)".
					string onblur = (!String.IsNullOrEmpty(ih.onblur))?eventName + "=\"" + ih.onblur.Replace("this.value",ih.id + ".text") + "\"":string.Empty;
					string styleClass = (!String.IsNullOrEmpty(ih.@class))?" styleName=\"" + ih.@class + "\"":string.Empty;
					string hidden = (!String.IsNullOrEmpty(ih.hidden))?" visible=\"false\"":string.Empty;
					string tabIndex = (ih.tabindex>0)?" tabIndex=\"" + ih.tabindex + "\"":String.Empty;
					// A spanning cell fills its parent; otherwise the width is looked up in
					// ColumnWidth under cl.ss and cl.cc joined by an underscore.
					string width = (cl.colspan>1)?"100%":WorksheetsController.ColumnWidth[cl.ss + "_" + cl.cc].ToString();
					strHtml = "<taltanor:TaltanorTextInput id=\"" + ih.id + "\" name=\"" + ih.name + "\"" + readOnly + " text=\"" + ih.value + "\"" + styleClass + onblur + hidden + mouseEnabled +  focusThickness + borderStyle + tabIndex + " width=\"" + width + "\" />";
				}
				str.AppendLine(strHtml);

				// The required value is compared case-insensitively with "yes", so "Yes" and "YES"
				// both add a validator.
				if( ((!string.IsNullOrEmpty(cl.inputhtml.@required)) && (string.IsNullOrEmpty(cl.inputhtml.@readonly))) && !bCalendar)
				{
					if(cl.inputhtml.@required.ToLower()=="yes")
					{
						Main.validatorcontrolidsheetid.Add(new System.Collections.Generic.KeyValuePair<string, string>(cl.inputhtml.id, (Main.sheetidfortabindex - 1).ToString()));
						Main.sbvalidatorstring.AppendLine("<taltanor:ValidateEmpty id=\"ctrl" + Main.validatorcounter + "\" source=\"{" + cl.inputhtml.id + "}\" property=\"text\" required=\"true\"/>");
						Main.lstValidatingCtrl.Add(new ValidatingCtrl("ctrl" + Main.validatorcounter, sheetId));
						// The counter is incremented only after both the markup and the
						// ValidatingCtrl entry use it, so they share one ctrlN id.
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
	}
}
