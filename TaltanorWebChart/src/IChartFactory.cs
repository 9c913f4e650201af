/*
 * Contract for building a TaltanorV2WebChart from a string and a format collection.
 */
using System.Xml.Serialization;
using TaltanorUtil;
using Taltanor.WebChart.Util;

namespace Taltanor.WebChart
{
	public interface IChartFactory
	{ 
		TaltanorV2WebChart GetTaltanorV2WebChart(string strCTP, formats collFormats);	
	}
}
