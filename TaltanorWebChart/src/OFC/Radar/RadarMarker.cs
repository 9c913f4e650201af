/*
 * Supplies one shared RadarMarker through Init. PrettyGraphElement ignores all its arguments and
 * always returns the same fixed text.
 */
namespace Taltanor.WebChart.OFC.Radar {
    public class RadarMarker : IOfcType {
        private static RadarMarker _RadarMarker;

        public static RadarMarker Init() {
            if (_RadarMarker == null)
                _RadarMarker = new RadarMarker();

            return _RadarMarker;
        }

        public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart) {
            return "this is RadarMarket";
        }
    }
}
