/*
 * Renders area-style radar series by forwarding every argument unchanged to the shared RadarPoint
 * renderer, so both produce identical script. The lazily created RadarArea instance holds no
 * state.
 */
namespace Taltanor.WebChart.OFC.Radar
{
    public partial class RadarArea : IOfcType
    {
        private static RadarArea _RadarArea;
        public static RadarArea Init() { if (_RadarArea == null) _RadarArea = new RadarArea(); return _RadarArea; }

        /// <summary>
        /// Drawn as RadarPoint, as RadarFactory draws filled radars.
        /// </summary>
        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
        {
            return RadarPoint.Init().PrettyGraphElement(ref graph, jsObjChart, fFont_Size, jsCollMixChart);
        }

    }
}
