/*
 * Declares the XLabelStyle class in the OFC utility namespace; it has no members.
 */
namespace Taltanor.WebChart.OFC.Util
{
    public class XLabelStyle
    {
    }
}
