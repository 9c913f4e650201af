/*
 * Builds a JavaScript snippet that declares an object named objXaxis and fills its min, max, steps
 * and text keys from the axis, each key only when the axis supplies a value. The out parameter
 * returns that same variable name so a caller can refer to what the snippet declares.
 */
using System.Text;
using Taltanor.WebChart.OFC.Util;

namespace GalvoTia.OFC
{
    /// <summary>
    /// OFC x:axis properties
    /// </summary>
    public static class Xaxis
    {
        /// <summary>
        /// XAxis(Category) Pretty String
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="scriptXaxisID">object name 반환</param>
        /// <returns></returns>
        public static string ToPrettyString(ref Taltanor.WebChart.Axis axis, out string scriptXaxisID)
        {
            scriptXaxisID = "objXaxis";
            StringBuilder sbPrototype = new StringBuilder();
            sbPrototype.AppendLine("var objXaxis={};");
            // Null scale settings are skipped, so the key is left out rather than set to null; the
            // value is appended unquoted, as a JavaScript number.
            if (axis.MinimumScale != null) sbPrototype.AppendLine("objXaxis[\"min\"]=" + axis.MinimumScale + ";");
            if (axis.MaximumScale != null) sbPrototype.AppendLine("objXaxis[\"max\"]=" + axis.MaximumScale + ";");
            if (axis.MajorUnit != null) sbPrototype.AppendLine("objXaxis[\"steps\"]=" + axis.MajorUnit + ";");
            // The title text is escaped with CleanJString and wrapped in quotes because it is a
            // string literal.
            if (!string.IsNullOrEmpty(axis.Title.Caption.Data)) sbPrototype.AppendLine("objXaxis[\"text\"]=\"" + OfcHelper.CleanJString(axis.Title.Caption.Data) + "\";");
            return sbPrototype.ToString();
        }
    }
}
