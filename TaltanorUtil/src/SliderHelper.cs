/*
 * Turns a raw slider value string into an integer kept between min and max, accepting plain
 * numbers or percentages.
 */
using System;
using System.Globalization;


namespace TaltanorUtil
{
    public static class SliderHelper
    {
        public static int FilterValue(string strRawValue, int max, int min)
        {
            int ivalueResult = 0;

            // check null string
            if (String.IsNullOrEmpty(strRawValue))
            {
                // Null or empty input returns min and skips the clamping below.
                if(!String.IsNullOrEmpty(min.ToString()))
                    ivalueResult = min;
                else
                    ivalueResult = 0;
            }
            else
            {
                // in case percentage
                if (strRawValue.Contains("%"))
                {
                    // This is integer division: "250%" gives 250 / 100 = 2, while "50%" gives 0.
                    if (Int32.TryParse(strRawValue.Replace("%", ""), out ivalueResult))
                    {
                        // cause of percent value feed back as whole part we need to devide it
                        ivalueResult /= 100;
                    }
                }
                else
                {
                    // common case
                    Int32.TryParse(strRawValue, NumberStyles.Number, CultureInfo.CurrentCulture, out ivalueResult);
                }

                // A failed parse leaves 0, which is then clamped. With min 5 and max 10, "abc"
                // returns 5 and "40" returns 10.
                if (max < ivalueResult)
                {
                    // fix max
                    ivalueResult = max;
                }
                else
                {
                    // test min
                    if (min > ivalueResult)
                    {
                        // fix min
                        ivalueResult = min;
                    }
                }
            }

            return ivalueResult;
        }
    }
}
