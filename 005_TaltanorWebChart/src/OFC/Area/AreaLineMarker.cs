using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Area
{
    public partial class AreaLineMarker :IOfcType
    {
    }
}
