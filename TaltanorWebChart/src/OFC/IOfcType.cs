/*
 * Contract for types that emit script for one graph's chart elements.
 */
namespace Taltanor.WebChart.OFC {
	public interface IOfcType {
		string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size,string jsCollMixChart);
	}
}
