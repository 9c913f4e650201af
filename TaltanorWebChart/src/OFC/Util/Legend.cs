/*
 * Writes JavaScript that builds an OFC legend object from a legend's placement, border and fill,
 * then assigns it to the given chart object's "legend" key.
 */
using System.Text;

namespace Taltanor.WebChart.OFC.Util
{
    public static class Legend
    {

        public static string PrettyElement(ref Taltanor.WebChart.Legend legend, string strObjChart)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine("var objLegend={};");

            string position = "top";
            // Only an exact "Right" gives right; every other placement, including null, falls back
            // to top.
            switch (legend.Placement)
            {
                case "Right":
                    position = "right";
                    break;
                default:
                    break;
            }
            str.AppendLine("objLegend[\"position\"]=\"" + position + "\";");
            // A null or empty border colour turns the border off and writes stroke 1 and colour
            // 000000 instead.
            if (!string.IsNullOrEmpty(legend.Border.ColorCode))
            {
                str.AppendLine("objLegend[\"border\"]=true;");
                str.AppendLine("objLegend[\"stroke\"]=" + legend.Border.Weight + ";");
                str.AppendLine("objLegend[\"border_colour\"]=\"" + legend.Border.ColorCode + "\";");
            }
            else
            {
                str.AppendLine("objLegend[\"border\"]=false;");
                str.AppendLine("objLegend[\"stroke\"]=1;");
                str.AppendLine("objLegend[\"border_colour\"]=\"000000\";");
            }
            // The background colour is taken as it is, while shadow, alpha .6, margin, padding and
            // visibility are fixed.
            str.AppendLine("objLegend[\"shadow\"]=true;objLegend[\"bg_colour\"]=\"" + legend.Interior.ColorCode + "\";");
            str.AppendLine("objLegend[\"alpha\"]=.6;objLegend[\"margin\"]=4;objLegend[\"padding\"]=4;objLegend[\"visible\"]=true;");
            str.AppendLine(strObjChart + "[\"legend\"]=objLegend;");

            return str.ToString();
        }

    }
}
