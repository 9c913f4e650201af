using System.Collections.Generic;

namespace TaltanorUtil
{
    /// <summary>
    /// The cell ranges of the charts placed on a sheet.
    /// </summary>
    public class TaltanorChartCoordinatesGridCollection : List<TaltanorChartCoordinatesGrid>
    {
    }
}
