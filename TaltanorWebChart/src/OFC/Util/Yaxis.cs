/*
 * Builds script fragments that configure a chart's left or right Y axis, each declaring its own
 * axis object, filling it from an Axis model and ending by assigning it to a key on the chart
 * object. Scale limits, step and label settings are written only when a minimum, maximum or major
 * unit is set. Stroke, gridline visibility and offset are always written. The left and right
 * builders use separate variable names, so both fragments can run in one script.
 */
using System;
using System.Text;
using TaltanorUtil;

namespace Taltanor.WebChart.OFC.Util
{
	/// <summary>
	/// YAxis에 대한 Util클래스
	/// </summary>
	public static class Yaxis
	{
		public static string PrettyElement(ref Axis axis, string jsObjChart,string jsCellRange, bool isStack, formats collFormats)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("var objYaxis={};" + "var objYLabel={};");
			if (!string.IsNullOrEmpty(axis.MinimumScale) || !string.IsNullOrEmpty(axis.MaximumScale) || !string.IsNullOrEmpty(axis.MajorUnit))
			{
				// The lines after this read nYMin, nYMax and nYStep, names that match the Y prefix
				// passed to GenMinMaxStep.
				sb.Append(OfcHelper.GenMinMaxStep(ref axis, jsCellRange, isStack, "Y", false));
				sb.Append("objYaxis[\"min\"]=nYMin;");
				sb.Append("objYaxis[\"max\"]=nYMax;");
				sb.Append("objYaxis[\"steps\"]=nYStep;");
				sb.AppendFormat("objYLabel[\"text\"]=\"#val#\";");
				string axisNumFmt = OfcHelper.GetE2oAxisLabelFormatString(collFormats, ref axis);
				if (!(string.IsNullOrEmpty(axisNumFmt)))
				{
					sb.AppendFormat("objYaxis[\"num_round\"]={0};", axisNumFmt);
				}
				else
				{
					// Without an axis format from collFormats, a fixed default is written.
					sb.AppendFormat("objYaxis[\"num_round\"]={0};", "[23]");
				}
				// Int32.Parse throws on a null or non-numeric orientation; a value of 45 is
				// written as rotate -45.
				sb.AppendFormat("objYLabel[\"rotate\"]={0};", -Int32.Parse(axis.TickLabelOrientation));
				sb.Append("objYaxis[\"labels\"]=objYLabel;");
			}
			sb.AppendFormat("objYaxis[\"stroke\"]={0};",1);
			sb.AppendFormat("objYaxis[\"tick-length\"]={0};",2);
			if (!(string.IsNullOrEmpty(axis.Line.ColorCode))) sb.AppendFormat("objYaxis[\"colour\"]=\"{0}\";", axis.Line.ColorCode);

			// Gridlines are shown only when a gridline colour is set; otherwise they are
			// explicitly hidden.
			if (!(string.IsNullOrEmpty(axis.MajorGridlines.ColorCode)))
			{
				sb.Append("objYaxis[\"grid-visible\"]=true;");
				sb.AppendFormat("objYaxis[\"grid-colour\"]=\"{0}\";", axis.MajorGridlines.ColorCode);
			}
			else
				sb.Append("objYaxis[\"grid-visible\"]=false;");

			sb.AppendFormat("objYaxis[\"offset\"]={0};", axis.CrossingAxis);

			sb.AppendFormat("{0}[\"y_axis\"]=objYaxis;",jsObjChart);

			return sb.ToString();  
		}

		public static string PrettyFlipElement(ref Axis axis, string strCellRange, string strGraphType, string jsObjChart)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("var objYaxis={};");
			// The non-short-circuit | evaluates all three checks, giving the same result as ||.
			if (!string.IsNullOrEmpty(axis.MinimumScale) | !string.IsNullOrEmpty(axis.MaximumScale) | !string.IsNullOrEmpty(axis.MajorUnit))
			{
				// No min/max/step script is generated here, so nYMin, nYMax and nYStep must
				// already be defined by earlier script.
				sb.Append("objYaxis[\"min\"]=nYMin;");
				sb.Append("objYaxis[\"max\"]=nYMax;");
				sb.Append("objYaxis[\"steps\"]=nYStep;");
				if (!string.IsNullOrEmpty(axis.Number.FormatString))
				{
					sb.AppendLine(LabelDataFormat.PrettyString(axis.Number.FormatString, "Y"));

				}
			}
			// Labels always come from the cell range through fed.getValues, whether or not a scale
			// is set.
			sb.AppendFormat("objYaxis[\"labels\"]=fed.getValues({0},'',fed.label);", strCellRange);

			// Unlike PrettyElement, the stroke width follows the axis line weight, and the tick
			// setting is a tick-height of 5.
			sb.Append("objYaxis[\"stroke\"]=" + axis.Line.Weight + ";");
			sb.Append("objYaxis[\"tick-height\"]=5;");
			if (!string.IsNullOrEmpty(axis.Line.ColorCode)) sb.Append("objYaxis[\"colour\"]=\"" + axis.Line.ColorCode + "\";");

			if (!string.IsNullOrEmpty(axis.MajorGridlines.ColorCode))
			{
				sb.Append("objYaxis[\"grid-visible\"]=true;");
				sb.Append("objYaxis[\"grid-colour\"]=\"" + axis.MajorGridlines.ColorCode + "\";");
			}
			else
				sb.Append("objYaxis[\"grid-visible\"]=false;");

			sb.Append("objYaxis[\"offset\"]=" + axis.CrossingAxis + ";");

			sb.AppendFormat("{0}[\"y_axis\"]=objYaxis;",jsObjChart);

			return sb.ToString();
		}


		public static string To2xPrettyElement(ref Axis axis, string jsObjChart, string jsCellRange, bool isStack, formats collFormats)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("var obj2xYaxis={};var obj2xYLabel={};");
			if (!string.IsNullOrEmpty(axis.MinimumScale) || !string.IsNullOrEmpty(axis.MaximumScale) || !string.IsNullOrEmpty(axis.MajorUnit))
			{
				// The prefix 2xY makes GenMinMaxStep's output match the n2xYMin, n2xYMax and
				// n2xYStep names read below.
				sb.Append(OfcHelper.GenMinMaxStep(ref axis, jsCellRange, isStack, "2xY", false));
				sb.Append("obj2xYaxis[\"min\"]=n2xYMin;");
				sb.Append("obj2xYaxis[\"max\"]=n2xYMax;");
				sb.Append("obj2xYaxis[\"steps\"]=n2xYStep;");
				sb.AppendFormat("obj2xYLabel[\"text\"]=\"#val#\";");
				string axisNumFmt = OfcHelper.GetE2oAxisLabelFormatString(collFormats, ref axis);
				if (!(string.IsNullOrEmpty(axisNumFmt)))
				{
					sb.AppendFormat("obj2xYaxis[\"num_round\"]={0};", axisNumFmt);
				}
				else
				{
					sb.AppendFormat("obj2xYaxis[\"num_round\"]={0};", "[23]");
				}
				sb.AppendFormat("obj2xYLabel[\"rotate\"]={0};", -Int32.Parse(axis.TickLabelOrientation));
				sb.Append("obj2xYaxis[\"labels\"]=obj2xYLabel;");
			}
			sb.AppendFormat("obj2xYaxis[\"stroke\"]={0};",1);
			sb.AppendFormat("obj2xYaxis[\"tick-length\"]={0};",2);
			if (!(string.IsNullOrEmpty(axis.Line.ColorCode))) sb.AppendFormat("obj2xYaxis[\"colour\"]=\"{0}\";", axis.Line.ColorCode);

			if (!(string.IsNullOrEmpty(axis.MajorGridlines.ColorCode)))
			{
				sb.Append("obj2xYaxis[\"grid-visible\"]=true;");
				sb.AppendFormat("obj2xYaxis[\"grid-colour\"]=\"{0}\";", axis.MajorGridlines.ColorCode);
			}
			else
				sb.Append("obj2xYaxis[\"grid-visible\"]=false;");

			sb.AppendFormat("obj2xYaxis[\"offset\"]={0};", axis.CrossingAxis);

			// The right-hand axis goes under y_axis_right, leaving the y_axis set by PrettyElement
			// untouched.
			sb.AppendFormat("{0}[\"y_axis_right\"]=obj2xYaxis;",jsObjChart);

			return sb.ToString();
		}
	}
}
