/*
 * Emits the JavaScript that builds the x_axis object of a chart: each method writes statements
 * filling local objXaxis and objLabel objects from the spreadsheet Axis, then assigns objXaxis to
 * jsObjChart["x_axis"]. When the axis has any of minimum, maximum or major unit set, it becomes a
 * value axis whose bounds come from OfcHelper.GenMinMaxStep or, in PrettyElement_AutoCalOff, from
 * the literal settings. Otherwise its labels are read at run time from the category range by
 * fed.getValues. Label formatting commands come from OfcHelper.GetE2oAxisLabelFormatString.
 */
using System.Text;
using Taltanor.WebChart.Util;
using Taltanor.WebChart.OFC.Util;


namespace Taltanor.WebChart.OFC.Util
{
    public static class Xaxis
    {
        /// <summary>
        /// The 2D variant; strCellRange serves both as the value range for computed bounds and as
        /// the label source for a category axis.
        /// </summary>
        public static string PrettyElement(ref Axis axis, string strCellRange, string strGraphType, string jsObjChart,bool isStack,TaltanorUtil.formats collFormat)
        {

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("var objXaxis={};");
            sb.Append("var objLabel={};");

            // Empty when no named format matches; num_round then gets the default [23] below.
            string strValueFormat = OfcHelper.GetE2oAxisLabelFormatString(collFormat, ref axis);
            // Any one of the three settings switches to a value axis; only when all three are
            // empty are the labels taken from the category range.
            if (!string.IsNullOrEmpty(axis.MinimumScale) || !string.IsNullOrEmpty(axis.MaximumScale) || !string.IsNullOrEmpty(axis.MajorUnit))
            {
                // GenMinMaxStep declares nXMin, nXMax and nXStep, and the lines after it refer to
                // those script variables by name, so it must be emitted first.
                sb.Append(OfcHelper.GenMinMaxStep(ref axis, strCellRange, isStack,"X",false));
                sb.AppendFormat("objXaxis[\"min\"]={0};", "nXMin");
                sb.AppendFormat("objXaxis[\"max\"]={0};", "nXMax");
                sb.AppendFormat("objXaxis[\"steps\"]={0};", "nXStep");
                sb.AppendFormat("objLabel[\"text\"]=\"#val#\";");
                if (!string.IsNullOrEmpty(strValueFormat))
                {
                    sb.AppendFormat("objXaxis[\"num_round\"]={0};", strValueFormat);
                }
                else
                {
                    sb.AppendFormat("objXaxis[\"num_round\"]={0};", "[23]");
                }
                // TickLabelOrientation must be an integer string, or int.Parse throws; its sign is
                // flipped, so 45 is written as rotate -45.
                sb.AppendFormat("objLabel[\"rotate\"]={0};", -int.Parse(axis.TickLabelOrientation));
                sb.Append("objXaxis[\"labels\"]=objLabel;");
                
            }
            else
            {
                if (!string.IsNullOrEmpty(strValueFormat))
                {
                    // The format commands, when present, are passed as a fourth argument to
                    // fed.getValues.
                    sb.AppendFormat("objLabel[\"labels\"]=fed.getValues({0},\"\",{1},{2});",strCellRange,"fed.label",strValueFormat);
                }
                else
                {
                    sb.AppendFormat("objLabel[\"labels\"]=fed.getValues({0},\"\",{1});", strCellRange, "fed.label");
                }
                if (!string.IsNullOrEmpty(axis.TickLabelSpacing))
                {
                    // TickLabelSpacing is copied raw as the label step; only this variant sets it.
                    sb.AppendFormat("objLabel[\"steps\"]={0};",axis.TickLabelSpacing);
                }
                sb.AppendFormat("objLabel[\"rotate\"]={0};", -int.Parse(axis.TickLabelOrientation));
                sb.Append("objXaxis[\"labels\"]=objLabel;");
            }
            // Line.Weight and the colour codes below are written without quoting or escaping, so
            // they must already be valid script text.
            sb.AppendFormat("objXaxis[\"stroke\"]={0};",axis.Line.Weight);
            sb.Append("objXaxis[\"tick-height\"]=5;");
            
            if (!string.IsNullOrEmpty(axis.Line.ColorCode))
                sb.AppendFormat("objXaxis[\"colour\"]=\"{0}\";", axis.Line.ColorCode);


            // Gridlines are shown only when a major gridline colour is set; an empty colour hides
            // them.
            if (!string.IsNullOrEmpty(axis.MajorGridlines.ColorCode))
            {
                sb.Append("objXaxis[\"grid-visible\"]=true;");
                sb.AppendFormat("objXaxis[\"grid-colour\"]=\"{0}\";",axis.MajorGridlines.ColorCode);
            }
            else
                sb.Append("objXaxis[\"grid-visible\"]=false;");
                        
            
            // jsObjChart names the chart object in the script; the axis is attached after all of
            // its fields are set.
            sb.Append(jsObjChart + "[\"x_axis\"]=objXaxis;");
            return sb.ToString();
        }

        /// <summary>
        /// The 3D variant adds a 3d depth of 5, takes computed bounds from jsCollValueRange rather
        /// than strCellRange, sets no label step, and always uses colour 909090 instead of the axis
        /// line colour.
        /// </summary>
        public static string Pretty3DElement(ref Axis axis, string strCellRange, string strGraphType, string jsObjChart,string strFloorColor,string jsCollValueRange, bool isStack, TaltanorUtil.formats collFormat)
        {

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("var objXaxis={};");
            sb.Append("var objLabel={};");
            sb.AppendLine("objXaxis[\"3d\"]=5;");

            string strValueFormat = OfcHelper.GetE2oAxisLabelFormatString(collFormat, ref axis);
            if (!string.IsNullOrEmpty(axis.MinimumScale) || !string.IsNullOrEmpty(axis.MaximumScale) || !string.IsNullOrEmpty(axis.MajorUnit))
            {
                sb.Append(OfcHelper.GenMinMaxStep(ref axis, jsCollValueRange, isStack, "X", false));
                sb.AppendFormat("objXaxis[\"min\"]={0};", "nXMin");
                sb.AppendFormat("objXaxis[\"max\"]={0};", "nXMax");
                sb.AppendFormat("objXaxis[\"steps\"]={0};", "nXStep");
                sb.AppendFormat("objLabel[\"text\"]=\"#val#\";");
                if (!string.IsNullOrEmpty(strValueFormat))
                {
                    sb.AppendFormat("objXaxis[\"num_round\"]={0};", strValueFormat);
                }
                else
                {
                    sb.AppendFormat("objXaxis[\"num_round\"]={0};", "[23]");
                }
                sb.AppendFormat("objLabel[\"rotate\"]={0};", -int.Parse(axis.TickLabelOrientation));
                sb.Append("objXaxis[\"labels\"]=objLabel;");
            }
            else
            {
                if (!string.IsNullOrEmpty(strValueFormat))
                {
                    sb.AppendFormat("objLabel[\"labels\"]=fed.getValues({0},\"\",{1},{2});", strCellRange, "fed.label", strValueFormat);
                }
                else
                {
                    sb.AppendFormat("objLabel[\"labels\"]=fed.getValues({0},\"\",{1});", strCellRange, "fed.label");
                }
                sb.AppendFormat("objLabel[\"rotate\"]={0};", -int.Parse(axis.TickLabelOrientation));
                sb.Append("objXaxis[\"labels\"]=objLabel;");
            }

            sb.Append("objXaxis[\"stroke\"]=" + axis.Line.Weight + ";");
            sb.Append("objXaxis[\"tick-height\"]=5;");
            sb.Append("objXaxis[\"colour\"]=\"909090\";");


            if (!string.IsNullOrEmpty(axis.MajorGridlines.ColorCode))
            {
                sb.Append("objXaxis[\"grid-visible\"]=true;");
                sb.Append("objXaxis[\"grid-colour\"]=\"" + axis.MajorGridlines.ColorCode + "\";");
            }
            else
                sb.Append("objXaxis[\"grid-visible\"]=false;");


           

            sb.Append(jsObjChart + "[\"x_axis\"]=objXaxis;");
            return sb.ToString();
        }

        /// <summary>
        /// 反転したX軸オブジェクトを出力。
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="jsObjChart"></param>
        /// <returns></returns>
        public static string PrettyFlipElement(ref Axis axis,string jsObjChart, string jsCollValueRange, bool isStack, TaltanorUtil.formats collFormats)
        {

            // A value axis for flipped charts: labels are always numeric, and GenMinMaxStep is
            // called with isHrzBar true, so its script calls get a trailing true.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("var objXaxis={};");
            sb.Append("var objLabel={};");

            string strValueFormat = OfcHelper.GetE2oAxisLabelFormatString(collFormats, ref axis);

            if (!string.IsNullOrEmpty(axis.MinimumScale) || !string.IsNullOrEmpty(axis.MaximumScale) || !string.IsNullOrEmpty(axis.MajorUnit))
            {
                sb.Append(OfcHelper.GenMinMaxStep(ref axis, jsCollValueRange, isStack,"X",true));
                // All three script variables are declared, but each is assigned to objXaxis only
                // when its spreadsheet value is set.
                if (!string.IsNullOrEmpty(axis.MinimumScale))
                    sb.AppendFormat("objXaxis[\"min\"]={0};", "nXMin");
                if (!string.IsNullOrEmpty(axis.MaximumScale))
                    sb.AppendFormat("objXaxis[\"max\"]={0};", "nXMax");
                if (!string.IsNullOrEmpty(axis.MajorUnit))
                    sb.AppendFormat("objXaxis[\"steps\"]={0};", "nXStep");
            }

            sb.AppendFormat("objLabel[\"text\"]=\"#val#\";");

            // The number format is applied on every call here, since the labels are always
            // numeric.
            if (!string.IsNullOrEmpty(strValueFormat))
            {
                sb.AppendFormat("objXaxis[\"num_round\"]={0};", strValueFormat);
            }
            else
            {
                sb.AppendFormat("objXaxis[\"num_round\"]={0};", "[23]");
            }

            // short.Parse limits the orientation to -32768..32767 and throws on anything that is
            // not an integer in that range.
            sb.AppendFormat("objLabel[\"rotate\"]={0};", -short.Parse(axis.TickLabelOrientation));
            sb.Append("objXaxis[\"labels\"]=objLabel;");
            // Stroke and tick length are fixed at 1 and 2 here instead of coming from the axis.
            sb.AppendLine("objXaxis[\"stroke\"]=" + 1 + ";");
            sb.AppendLine("objXaxis[\"tick-length\"]=" + 2 + ";");
            

            if (!string.IsNullOrEmpty(axis.Line.ColorCode)) sb.AppendLine("objXaxis[\"colour\"]=\"" + axis.Line.ColorCode + "\";");


            if (!string.IsNullOrEmpty(axis.MajorGridlines.ColorCode))
            {
                sb.Append("objXaxis[\"grid-visible\"]=true;");
                sb.AppendLine("objXaxis[\"grid-colour\"]=\"" + axis.MajorGridlines.ColorCode + "\";");
            }
            else
                sb.Append("objXaxis[\"grid-visible\"]=false;");

            // CrossingAxis is written raw as the axis offset.
            sb.AppendLine("objXaxis[\"offset\"]=" + axis.CrossingAxis + ";");
            sb.AppendLine(jsObjChart  + "[\"x_axis\"]=objXaxis;");
            return sb.ToString();
        }

        /// <summary>
        /// A variant that skips bound calculation in script: the spreadsheet minimum, maximum and
        /// major unit are written as literal values.
        /// </summary>
        public static string PrettyElement_AutoCalOff(ref Axis axis, string strCellRange, string jsObjChart, bool isStack, TaltanorUtil.formats collFormat)
        {

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("var objXaxis={};");
            sb.Append("var objLabel={};");

            string strValueFormat = OfcHelper.GetE2oAxisLabelFormatString(collFormat, ref axis);
            // The condition matches the other variants, but no bounds are computed in script, so
            // nothing here depends on a value range.
            if (!string.IsNullOrEmpty(axis.MinimumScale) || !string.IsNullOrEmpty(axis.MaximumScale) || !string.IsNullOrEmpty(axis.MajorUnit))
            {
                // Each bound is assigned only when the spreadsheet set it.
                if (!string.IsNullOrEmpty(axis.MinimumScale))
                    sb.AppendFormat("objXaxis[\"min\"]={0};", axis.MinimumScale);
                if (!string.IsNullOrEmpty(axis.MaximumScale))
                    sb.AppendFormat("objXaxis[\"max\"]={0};", axis.MaximumScale);
                if (!string.IsNullOrEmpty(axis.MajorUnit))
                    sb.AppendFormat("objXaxis[\"steps\"]={0};", axis.MajorUnit);
                sb.AppendFormat("objLabel[\"text\"]=\"#val#\";");
                if (!string.IsNullOrEmpty(strValueFormat))
                {
                    sb.AppendFormat("objXaxis[\"num_round\"]={0};", strValueFormat);
                }
                else
                {
                    sb.AppendFormat("objXaxis[\"num_round\"]={0};", "[23]");
                }
                sb.AppendFormat("objLabel[\"rotate\"]={0};", -int.Parse(axis.TickLabelOrientation));
                sb.Append("objXaxis[\"labels\"]=objLabel;");
            }
            else
            {
                if (!string.IsNullOrEmpty(strValueFormat))
                {
                    sb.AppendFormat("objLabel[\"labels\"]=fed.getValues({0},\"\",{1},{2});", strCellRange, "fed.label", strValueFormat);
                }
                else
                {
                    sb.AppendFormat("objLabel[\"labels\"]=fed.getValues({0},\"\",{1});", strCellRange, "fed.label");
                }
                sb.AppendFormat("objLabel[\"rotate\"]={0};", -int.Parse(axis.TickLabelOrientation));
                sb.Append("objXaxis[\"labels\"]=objLabel;");
            }
            sb.AppendFormat("objXaxis[\"stroke\"]={0};", axis.Line.Weight);
            sb.Append("objXaxis[\"tick-height\"]=5;");
            if (!string.IsNullOrEmpty(axis.Line.ColorCode))
                sb.AppendFormat("objXaxis[\"colour\"]=\"{0}\";", axis.Line.ColorCode);


            if (!string.IsNullOrEmpty(axis.MajorGridlines.ColorCode))
            {
                sb.Append("objXaxis[\"grid-visible\"]=true;");
                sb.AppendFormat("objXaxis[\"grid-colour\"]=\"{0}\";", axis.MajorGridlines.ColorCode);
            }
            else
                sb.Append("objXaxis[\"grid-visible\"]=false;");

            sb.Append(jsObjChart + "[\"x_axis\"]=objXaxis;");
            return sb.ToString();
        }
    }
}
