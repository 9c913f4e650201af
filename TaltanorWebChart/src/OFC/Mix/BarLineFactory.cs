/*
 * Declares the BarLineFactory class, which has no members.
 */
using Taltanor.WebChart.Util;

namespace Taltanor.WebChart.OFC.Mix
{
    public class BarLineFactory
    {
    }
}
