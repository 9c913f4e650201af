/*
 * Emits JavaScript for one marker's dot style: type, optional sides and rotation, hollow flag,
 * size and colour. getDotType maps a named symbol to an OFC dot type, and autoDotType cycles
 * through eight styles using a static counter. That counter is shared by every call, so the style
 * an "Automatic" marker gets depends on how many automatic markers were styled before it in the
 * same process.
 */
using System;
using System.Text;
using System.Xml.Serialization;

namespace Taltanor.WebChart.OFC.Util
{
    public class DotStyle
    {
        #region private variables
        /// <summary>
        /// The counter stays between 0 and 8. autoDotType increments it before use and resets it to
        /// 0 after the eighth style.
        /// </summary>
        private static int idxDotType = 0;
        #endregion

        public static string ToPrettyString(ref Marker marker, string scriptDotStyleID, string strLineColorCode)
        {
            // Both helpers always assign these out values, defaulting to -1, so the positive
            // checks below skip values that were never set.
            int intSides;
            int intRotation;

            StringBuilder strb = new StringBuilder();

            if (marker.Symbol != null)
            {
                if (marker.Symbol == "Automatic")
                {
                    strb.Append("var " + scriptDotStyleID + "={};" + scriptDotStyleID + "[\"type\"]=\"" + autoDotType(out intSides, out intRotation) + "\";");
                }
                else
                {
                    strb.Append("var " + scriptDotStyleID + "={};" + scriptDotStyleID + "[\"type\"]=\"" + getDotType(marker.Symbol, out intSides, out intRotation) + "\";");
                }
                if (intSides > 0)
                {
                    strb.Append(scriptDotStyleID + "[\"sides\"]=" + intSides + ";");
                }

                if (intRotation > 0)
                {
                    strb.Append(scriptDotStyleID + "[\"rotation\"]=" + intRotation + ";");
                }
                strb.Append(scriptDotStyleID + "[\"hollow\"]=false;");
                // The dot size is the marker size minus 3, so Size 7 gives 4, and sizes below 3
                // give a negative value.
                strb.Append(scriptDotStyleID + "[\"dot-size\"]=" + (marker.Size - 3) + ";");
                // An empty or exactly "FFFFFF" background falls back to the line colour. The
                // comparison is case-sensitive, so "ffffff" is kept as the marker colour.
                if (!String.IsNullOrEmpty(marker.BGColorCode) && marker.BGColorCode!="FFFFFF")
                {
                    strb.Append(scriptDotStyleID + "[\"colour\"]=\"" + marker.BGColorCode + "\";");
                }
                else
                {
                    strb.Append(scriptDotStyleID + "[\"colour\"]=\"" + strLineColorCode + "\";");
                }
            }
            else 
            {
                // A marker with no symbol becomes a plain solid point with no size or colour set.
                strb.Append("var " + scriptDotStyleID + "={};" + scriptDotStyleID + "[\"type\"]=\"point\";");
                strb.Append(scriptDotStyleID + "[\"hollow\"]=false;");
            }
            return strb.ToString();
        }
        
        /// <summary>
        /// Matching is exact and case-sensitive. Any symbol not listed, including spelling
        /// variants, becomes a four-sided anchor, the same as "Diamond".
        /// </summary>
        public static string getDotType(string strSymbol, out int intSide, out int intRotation)
        {
            intSide = -1;
            intRotation = -1;
            string strRetVal = string.Empty;
            switch (strSymbol)
            {
                case "Diamond":
                    strRetVal = "anchor";
                    intSide = 4;
                    break;
                case "Star":
                    strRetVal = "star";
                    break;
                case "Triangle":
                    strRetVal = "anchor";
                    intSide = 3;
                    break;
                case "Square":
                    strRetVal = "anchor";
                    intSide = 6;
                    break;
                case "Dot":
                    strRetVal = "point";
                    break;
                case "X":
                    strRetVal = "bow";
                    break;
                case "Circle":
                    strRetVal = "solid-dot";
                    break;
                case "Pluse":
                    strRetVal = "anchor";
                    intSide = 5;
                    break;
                default:
                    strRetVal = "anchor";
                    intSide = 4;
                    break;
            }
            return strRetVal;
        }

        /// <summary>
        /// Successive calls yield a four-sided anchor, star, three-sided anchor, six-sided anchor,
        /// point, bow, solid dot and five-sided anchor. The ninth call starts the cycle again.
        /// </summary>
        public static string autoDotType(out int intSide, out int intRotation)
        {
            intSide = -1;
            intRotation = -1;
            string strRetVal = string.Empty;
              
            // The counter is incremented before the switch, so the first call in the process uses
            // case 1.
            idxDotType++;
            switch (idxDotType)
            {
                case 1:
                    strRetVal = "anchor";
                    intSide = 4;
                    break;
                case 2:
                    strRetVal = "star";
                    break;
                case 3:
                    strRetVal = "anchor";
                    intSide = 3;
                    break;
                case 4:
                    strRetVal = "anchor";
                    intSide = 6;
                    break;
                case 5:
                    strRetVal = "point";
                    break;
                case 6:
                    strRetVal = "bow";
                    break;
                case 7:
                    strRetVal = "solid-dot";
                    break;
                case 8:
                    strRetVal = "anchor";
                    intSide = 5;
                    idxDotType = 0;
                    break;
                default:
                    strRetVal = "anchor";
                    intSide = 4;
                    break;
            }
            return strRetVal;
        }

    }
}
