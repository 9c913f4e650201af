using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Area
{
    public partial class AreaLineMarker :IOfcType
    {
        /// <summary>
        /// Drawn as AreaLinePoint, as AreaFactory draws areas with markers.
        /// </summary>
        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            return AreaLinePoint.Init().PrettyGraphElement(ref graph, jsObjChart, fFont_Size, jsCollMixChart);
        }
    }
}
