/*
 * Two integer enumerations, CCType and CTP, each with NON as zero.
 */
namespace Taltanor.WebChart.Util
{
	public enum CCType : int
	{
		NON = 0,
		OFC = 1,
		YUI = 2,
	}

	public enum CTP : int
	{
		NON = 0,
		ASPNET = 1,
		FLEX = 2,
		HTML = 3,
	}
}
