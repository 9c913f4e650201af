/*
 * Writes the MXML for a single-thumb horizontal or vertical slider from a cell's slider settings.
 * The tag gets evenly spaced tick values, a value passed through SliderHelper.FilterValue and a
 * change handler that calls recalc_onclick. The slider id is also added to Main.sliderid.
 */
using System;
using System.Linq;
using System.Text;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoSlider
    {
        public static string GetSlider(cell cl)
        {
            int tickvalues = 0;
            StringBuilder sbSlider = new StringBuilder();
            if (cl.slider.direction.ToLower() == "vertical")
            {
                sbSlider.AppendLine("<mx:VSlider");
            }
            else
            {
                sbSlider.AppendLine("<mx:HSlider");
            }
            sbSlider.AppendLine("id=\"" + cl.inputhtml.id + "\"");
            sbSlider.AppendLine("minimum=\"" + cl.slider.min + "\"");
            sbSlider.AppendLine("maximum=\"" + cl.slider.max + "\"");
            int steps = (cl.slider.max) - (cl.slider.min);

            // The default tick spacing is a fifth of the range, rounded down by integer division;
            // for min 0 and max 12 it is 2.
            tickvalues = steps / 5;
            if (cl.slider.direction.ToLower() == "vertical")
            {
                sbSlider.AppendLine("height=\"100%\"");
            }
            else
            {
                sbSlider.AppendLine("width=\"100%\"");
            }

            int snapinterval = 1;
            int ticksinterval = (cl.slider.tickmarks) != 0 ? cl.slider.tickmarks : tickvalues;
            // This covers ranges under five with no tickmarks setting, where the default comes out
            // as 0, and any non-positive setting; a zero step would never end the loop below.
            if (ticksinterval <= 0)
            {
                ticksinterval = 1;
            }
            sbSlider.AppendLine("snapInterval=\"" + snapinterval + "\"");
            sbSlider.AppendLine("thumbCount=\"1\"");
            sbSlider.AppendLine("change=\"recalc_onclick('')\"");
            StringBuilder tickValues = new StringBuilder();

            // For min 0, max 10 and an interval of 3, the loop gives 0,3,6,9 and the check below
            // adds 10, giving [0,3,6,9,10].
            for (int i = cl.slider.min; i <= cl.slider.max; i = i + ticksinterval)
            {
                if (i == cl.slider.min)
                {
                    tickValues.Append(i);
                }
                else
                {
                    tickValues.Append("," + i);
                }
            }
            // Adds max when the loop did not reach it, that is when max minus min is not a
            // whole number of steps.
            if ((cl.slider.max - cl.slider.min) % ticksinterval != 0)
            {
                tickValues.Append("," + cl.slider.max);
            }
            sbSlider.AppendLine("tickValues=\"[" + tickValues + "]\"");
            sbSlider.AppendLine("value=\"" + SliderHelper.FilterValue(cl.inputhtml.value, cl.slider.max, cl.slider.min) + "\"");
            sbSlider.AppendLine("liveDragging=\"true\"");
            sbSlider.AppendLine("allowTrackClick=\"true\"");
            sbSlider.AppendLine("/>");
            Main.sliderid.Add(cl.inputhtml.id);
            return sbSlider.ToString();
        }

    }
}
