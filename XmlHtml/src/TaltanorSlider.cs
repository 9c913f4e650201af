/*
 * Renders sliders for cells whose slider has a direction and a non-zero max. GetStylesForSlider
 * counts the workbook's vertical and horizontal sliders and writes numbered CSS rules for each.
 * GetSliderData is called once per slider cell and numbers its divs with per-direction counters
 * that start at 1, so they line up with those rules. It also emits a script built from the cell's
 * slider settings plus the contents of ScriptFiles\sliderfunction.dat. All counters are static or
 * Program-wide and are only incremented here, so the styles and the per-cell calls must cover the
 * same cells in one run for the numbers to match.
 */
#pragma warning disable 1591

namespace XmlHtml
{
    using System;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Resources;
    using System.Text;
    using Taltanor;
    using ObtaRo;
    using Taltanor.WebChart;
    using BelroNor;
    using TaltanorUtil;
    using XmlHtml;
    using XmlHtml.MyUtils;

    /// <summary>
    /// Supports code common to different types of sliders. Also renders the slider calculation code.
    /// </summary>
    public static class TaltanorSlider
    {
        /// <summary>
        /// Running totals filled by GetTotalSliders; nothing here resets them, so each call adds
        /// the workbook's counts again.
        /// </summary>
        private static int totalvertsliders = 0; /* number of total sliders */
        private static int totalhorizsliders = 0; /* number of total sliders */
        /// <summary>
        /// The last number handed out per direction by GetSliderData; it is incremented before use,
        /// so the first slider of each direction is numbered 1.
        /// </summary>
        private static int vertslideriterator = 0; /* reference number for the vertical sliders being inserted */
        private static int horizslideriterator = 0; /* reference number for the horizontal sliders being inserted */

        /// <summary>
        /// Gets the total number of sliders present in the html
        /// </summary>
        /// <param name="wb">the loaded workbook</param>
        private static void GetTotalSliders(workbook wb)
        {
            try
            {
                foreach (worksheet ws in wb.worksheets.worksheetCollection)
                {
                    foreach (row rw in ws.rowCollection)
                    {
                        foreach (cell tablecell in rw.cellCollection)
                        {
                            // Same presence test as GetSliderData: a null direction or a max of 0
                            // means the cell has no slider.
                            if (tablecell.slider.direction == null || tablecell.slider.max == 0)
                            {
                                continue;
                            }

                            // Only vertical, in any case, counts as vertical; every other
                            // direction is counted as horizontal.
                            if (tablecell.slider.direction.ToLower() == "vertical")
                            {
                                totalvertsliders++;
                            }
                            else
                            {
                                totalhorizsliders++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Counts gathered before the failure remain in the totals.
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
        }

        /// <summary>
        /// Gets css couple for a slider
        /// </summary>
        /// <param name="wb">the loaded workbook</param>
        /// <returns>string containing the css</returns>
        public static string GetStylesForSlider(workbook wb)
        {
            try
            {
                // Counting comes first because the loops below write one rule set per slider,
                // numbered from 1 up to each total.
                GetTotalSliders(wb);
                StringBuilder javascont = new StringBuilder();                

                /* writing the styles for all the sliders for vertical direction */
                javascont.AppendLine("<!-- styles for slider -->");
                javascont.AppendLine("<style type='text/css'>");
                // For example, two vertical sliders produce rules for #slider-bg-vert1 and
                // #slider-bg-vert2 along with their thumbs. The vertical track is 28px wide and
                // 228px high, and the horizontal track is the reverse.
                for (int slidercount = 1; slidercount <= totalvertsliders; slidercount++)
                {
                    javascont.AppendLine("#slider-bg-vert" + slidercount);
                    javascont.AppendLine("{");
                    javascont.AppendLine("position: relative;");
                    javascont.AppendLine("background: url(support/bg-v-e.gif) 0px 5px no-repeat;");
                    javascont.AppendLine("height: 228px;");
                    javascont.AppendLine("width: 28px;");
                    javascont.AppendLine("}");
                    javascont.AppendLine("#slider-thumb-vert" + slidercount);
                    javascont.AppendLine("{");
                    javascont.AppendLine("cursor: default;");
                    javascont.AppendLine("position: relative");
                    javascont.AppendLine("}");
                }

                /* Writing the styles for all the sliders for horizontal direction */
                for (int slidercount = 1; slidercount <= totalhorizsliders; slidercount++)
                {
                    javascont.AppendLine("#slider-bg-horiz" + slidercount);
                    javascont.AppendLine("{");
                    javascont.AppendLine("position: relative;");
                    javascont.AppendLine("background:url(support/bg-fader.gif) 5px 0 no-repeat;");
                    javascont.AppendLine("height: 28px;");
                    javascont.AppendLine("width: 228px;");
                    javascont.AppendLine("}");
                    javascont.AppendLine("#slider-thumb-horiz" + slidercount);
                    javascont.AppendLine("{");
                    javascont.AppendLine("cursor: default;");
                    javascont.AppendLine("position: absolute;");
                    javascont.AppendLine("top: 4px;");
                    javascont.AppendLine("}");
                }

                javascont.AppendLine("</style>");

                string javascript = HtmlCompressor.CssCompress(javascont.ToString());
                return javascript;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
            return "";
        }

        /// <summary>
        /// Passes the parameters to the javascript funcion to slidito. Also creates the divs for slider
        /// </summary>
        /// <param name="tablecell">the cell containing the slider details</param>
        /// <param name="inputelementdata">the data of the input element stored as string</param>
        /// <returns>returns a string coupling containing the div data and the javascript for the slider functionality</returns>
        public static string GetSliderData(cell tablecell, string inputelementdata)
        {
            StringBuilder sbslidertext = new StringBuilder();
            
            try
            {
                // Lowercased for the direction test; a null direction becomes empty and fails the
                // presence check below.
                string slidertype = tablecell.slider.direction != null ? tablecell.slider.direction.ToLower() : string.Empty;
                if (!(tablecell.slider.direction == null || tablecell.slider.max == 0))
                {
                    /* initialize the div's */
                    if (slidertype == "vertical")
                    {
                        // Numbers match the CSS rules from GetStylesForSlider: the n-th vertical
                        // slider rendered uses slider-bg-vert n.
                        vertslideriterator++;
                        sbslidertext.AppendLine(string.Format("<div id='slider-bg-vert{0}' tabindex='-1' title='Slider'>", vertslideriterator));
                        sbslidertext.AppendLine(string.Format("<div id='slider-thumb-vert{0}'><img src='support/thumb-bar.gif'></div>", vertslideriterator));
                    }
                    else
                    {
                        horizslideriterator++;
                        sbslidertext.AppendLine(string.Format("<div id='slider-bg-horiz{0}' tabindex='-1' title='Slider'>", horizslideriterator));
                        sbslidertext.AppendLine(string.Format("<div id='slider-thumb-horiz{0}'><img src='support/thumb-n.gif'></div>", horizslideriterator));
                    }

                    // Closes the track div; the thumb div was already closed on its own line.
                    sbslidertext.AppendLine("</div>");

                    StringBuilder javascont = new StringBuilder(); 
                    /* initializing the main function which contains all the code */
                    javascont.AppendLine("<script type='text/javascript'>");
                    // Program.slidercount numbers the script functions across both directions,
                    // separately from the div numbers. After one vertical slider, the first
                    // horizontal one gets Slider2 together with slider-bg-horiz1.
                    Program.slidercount++;
                    javascont.AppendLine("function Slider" + Program.slidercount + "() {");
                    // Declares the variables that the appended script code works with; those not
                    // assigned below are left undefined here.
                    javascont.AppendLine("var txtobj='" + tablecell.inputhtml.id + "',topConstraint,bottomConstraint,keyIncrement,scaleFactor,tickSize,sliderbg,sliderthumb,min,max,slidertype,ticks,initialvalue;");

                    /* assigning the dynamic ids for the div's as created above */
                    if (slidertype == "vertical")
                    {
                        javascont.AppendLine("sliderbg='slider-bg-vert" + vertslideriterator.ToString() + "';");
                        javascont.AppendLine("sliderthumb='slider-thumb-vert" + vertslideriterator.ToString() + "';");
                    }
                    else
                    {
                        javascont.AppendLine("sliderbg='slider-bg-horiz" + horizslideriterator.ToString() + "';");
                        javascont.AppendLine("sliderthumb='slider-thumb-horiz" + horizslideriterator.ToString() + "';");
                    }

                    javascont.AppendLine("min=" + tablecell.slider.min + ";");
                    javascont.AppendLine("max=" + tablecell.slider.max + ";");
                    javascont.AppendLine("slidertype='" + tablecell.slider.direction + "';");
                    javascont.AppendLine("ticks=" + tablecell.slider.tickmarks + ";");
                    // The cell value is passed to SliderHelper.FilterValue with max and min to
                    // produce the starting position.
                    javascont.AppendLine("initialvalue=" + SliderHelper.FilterValue(tablecell.inputhtml.value, tablecell.slider.max, tablecell.slider.min) + ";");

                    /* reading the code for the actual slider */
                    DirectoryInfo dirs = new DirectoryInfo(".");
                    // The script file is located relative to the process's current directory. If
                    // it cannot be opened, the exception is caught below, after the counters have
                    // already been advanced.
                    string mpath = dirs.FullName;
                    using (FileStream logFileStream = new FileStream(mpath + @"\ScriptFiles\sliderfunction.dat", FileMode.Open, FileAccess.Read))
                    using (StreamReader logFileReader = new StreamReader(logFileStream))
                    {
                        // Nothing in this method closes the Slider function or the script element,
                        // so that text must come from the file.
                        javascont.AppendLine(logFileReader.ReadToEnd());
                    }

                    TaltanorJavascriptCompressor jscom = new TaltanorJavascriptCompressor();
                    // The whole script, file contents included, is compressed before being added
                    // after the slider divs.
                    sbslidertext.AppendLine(jscom.Compress(javascont.ToString()));

                    // The input element is kept in a hidden table row next to the slider.
                    sbslidertext.AppendLine("<table><tr style='display:none'><td>");
                    sbslidertext.AppendLine(inputelementdata);
                    sbslidertext.AppendLine("</td></tr></table>");
                }

                return sbslidertext.ToString();                
            }
            catch (Exception ex)
            {
                // Any partly built markup is discarded and an empty string is returned.
                TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
            }

            return "";
        }
    }
}
