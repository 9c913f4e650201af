/*
 * Emits JavaScript for a radar chart's axis. It builds objAxis with max, min and steps set from
 * the browser variables nYMax, nYMin and nYStep, grid and line colours, value labels from
 * fed.getRadarAxisLabel, and spoke labels from fed.genRadarLabels, then attaches objAxis as the
 * chart's "radar_axis". The emitted code relies on those variables and on fed existing in the
 * surrounding script. GetCalAxisLabel builds a quoted label list on the server from scale strings.
 */
using System;
using System.Collections;
using System.Text;
using System.Globalization;

namespace Taltanor.WebChart.OFC.Util
{
    public static class RadarAxis
    {
        #region private member

        /// <summary>
        /// strLabel is inserted unquoted, as a JavaScript expression, while the colour is written
        /// as a quoted string.
        /// </summary>
        public static string PrettyAxisLabel(string jsObjAxis, string strColorCode, string strLabel)
        {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine(string.Format("var oRadarAxisLabel={{}};oRadarAxisLabel[\"colour\"]=\"{0}\";", strColorCode));
            strb.AppendLine(string.Format("oRadarAxisLabel[\"labels\"]={0};", strLabel));
            strb.AppendLine(string.Format("{0}[\"labels\"]=oRadarAxisLabel;", jsObjAxis));
            return strb.ToString();
        }
        #endregion

        #region public method

        public static string GenAxis(ref Axis axis, string jsObjChart, string strCategoryData)
        {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("var objAxis={};");
            // The axis scale values themselves are never written. Their presence only decides
            // whether the emitted code refers to the browser variables.
            if (axis.MaximumScale != null) 
                strb.AppendFormat("{0}[\"max\"]={1};", "objAxis", "nYMax");
            if (!string.IsNullOrEmpty(axis.MinimumScale)) 
                strb.AppendFormat("{0}[\"min\"]={1};", "objAxis", "nYMin");
            // Without a major unit, no steps are set and the axis gets a stroke width of 3
            // instead.
            if (axis.MajorUnit != null) 
                strb.AppendFormat("{0}[\"steps\"]={1};", "objAxis", "nYStep"); 
            else 
                strb.AppendFormat("{0}[\"stroke\"]=3;", "objAxis");
            strb.AppendFormat("{0}[\"3d\"]=0;", "objAxis");
            if (!string.IsNullOrEmpty(axis.MajorGridlines.ColorCode)) 
                strb.AppendFormat("{0}[\"grid-colour\"]=\"{1}\";", "objAxis", axis.MajorGridlines.ColorCode);
            if (!string.IsNullOrEmpty(axis.Line.ColorCode)) 
                strb.AppendFormat("{0}[\"colour\"]=\"{1}\";", "objAxis", axis.Line.ColorCode);
            // The label call always refers to nYMax, nYMin and nYStep, even when the matching
            // properties above were not emitted.
            strb.AppendLine(PrettyAxisLabel("objAxis", axis.Font.ColorCode, "fed.getRadarAxisLabel(nYMax,nYMin,nYStep)"));
            // Spoke labels use a fixed font size of "10".
            strb.AppendLine(GenSpokeLabel(strCategoryData, "10", "objAxis"));
            strb.AppendLine(string.Format("{0}[\"radar_axis\"]={1};", jsObjChart, "objAxis"));
            return strb.ToString();
        }

        /// <summary>
        /// strDataRange is inserted raw as a JavaScript expression, the font size as a quoted
        /// string, and the third argument as the literal true.
        /// </summary>
        public static string GenSpokeLabel(string strDataRange, string strFontSize, string jsObjAxis)
        {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine(string.Format("var objSpokeLabel={{}};var objRSLabel={{}};objSpokeLabel[\"labels\"]=fed.genRadarLabels({0},\"{1}\",{2});",
               strDataRange, strFontSize, "true"));
            strb.AppendLine(string.Format("{0}[\"spoke-labels\"]=objSpokeLabel", jsObjAxis));
            return strb.ToString();
        }

        /// <summary>
        /// Unparsable scale strings become 0. For example, max "10", min "0" and step "2" give a
        /// size of 5 and labels "0","2","4","6","8","10". The loop starts at the minimum itself, so
        /// min "2" gives "4" through "10". A step that is zero or cannot be parsed throws
        /// DivideByZeroException.
        /// </summary>
        private static string GetCalAxisLabel(string strMaxScale, string strMinScale, string strStep)
        {
            ArrayList arrList = new ArrayList();
            int intArraySize;
            int intMax;
            int.TryParse(strMaxScale, NumberStyles.Integer, CultureInfo.InvariantCulture, out intMax);

            int intMin;
            int.TryParse(strMinScale, NumberStyles.Integer, CultureInfo.InvariantCulture, out intMin);

            int intStep;
            int.TryParse(strStep, NumberStyles.Integer, CultureInfo.InvariantCulture, out intStep);
            intArraySize = intMax / intStep;

            for (int i = intMin; i <= intArraySize; i++)
            {
                arrList.Add("\"" + (i * intStep) + "\"");
            }
            // The ArrayList is turned into a typed string array so String.Join can combine the
            // entries with commas.
            string[] strArray = (string[])arrList.ToArray(typeof(string));
            return String.Join(",", strArray);
        }
        #endregion
    }
}
