/*
 * Declares the public class YLabelStyle, which has no members.
 */
#region Using Directives


#endregion
namespace Taltanor.WebChart.OFC.Util
{
    public class YLabelStyle
    {
    }
}
