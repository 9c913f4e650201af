/*
 * Emits client script for a single pie element built from the first series of a graph: slice
 * colours come from its data points, and values and labels come from its value and category
 * ranges. Styling such as alpha, start angle, tooltip text and animation is fixed. Only in
 * standalone mode, chosen by an empty jsCollMixChart, is the element put in a new collection and
 * assigned to the chart's elements.
 */
using System;
using System.Text;
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Pie {
	internal class PieNormal : IOfcType {
		#region "Singleton"
		private static PieNormal _PieNormal;
		private PieNormal() { }
		public static PieNormal Init() {
			if(_PieNormal == null) _PieNormal = new PieNormal();
			return _PieNormal;
		}	
		#endregion
		public String PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size,string jsCollMixChart) {
			string strCaptionCellRange = "[]";
			string strValueCellRange = "[]";
			StringBuilder sbValues = new StringBuilder();
			StringBuilder sb = new StringBuilder();
			bool IsCreated=false;
			if (jsCollMixChart.Length>0){
				IsCreated = true;
            }
			if(!IsCreated) {
				sb.AppendLine(string.Format("var {0}=new Collection();", "collPie"));
			}
			//collection필요
			sbValues.Append("[");
			int cnt = graph.SeriesCollection.Count;
			// With no series, the colours stay [] and both ranges stay [], so the emitted script
			// still has array literals in those places.
			if(cnt > 0) {
				Series E2xSeries = (Series)graph.SeriesCollection[0];
				int colorcnt = E2xSeries.DataPointCollection.Count;
				foreach(DataPoint E2xDataPoint in E2xSeries.DataPointCollection) {
					sbValues.Append("\"" + E2xDataPoint.Interior.ColorCode + "\"");
					// A comma follows each colour but the last; three points with colours #a, #b
					// and #c give ["#a","#b","#c"].
					if(E2xSeries.DataPointCollection.IndexOf(E2xDataPoint) < colorcnt - 1) {
						sbValues.Append(",");
					}
				}
				//pie는 row page를 지원하지 않으므로 attibute가 1개이다.
				string strCaptionOrgRange = E2xSeries.Category.Data;//SeriesCaption의 Category 값을 사용
				// A category containing % is rewritten with each comma-separated part
				// single-quoted, keeping its first and last characters: [%a,%b] becomes
				// ['%a','%b'] before BuildDataRange. Strings of two characters or fewer are left
				// unchanged, which keeps Substring from failing.
				if(strCaptionOrgRange.Contains("%") && strCaptionOrgRange.Length > 2) {
					string[] strArr = strCaptionOrgRange.Substring(1, strCaptionOrgRange.Length - 2).Split(new char[] { ',' });
					for(int i = 0; i < strArr.Length; i++) {
						strArr[i] = "'" + strArr[i] + "'";
					}
					strCaptionOrgRange = strCaptionOrgRange[0] + string.Join(",", strArr) + strCaptionOrgRange[strCaptionOrgRange.Length -1];
				}
				strCaptionCellRange = OfcHelper.BuildDataRange(strCaptionOrgRange);
				strValueCellRange = OfcHelper.BuildDataRange(E2xSeries.Value.Data);//Series Value의 data값을 사용
			}
			sbValues.Append("]");
			sb.AppendLine(string.Format("var {0}={1};\n{0}[\"type\"]=\"{2}\";", "objPieElement", "{}", "pie"));
			sb.AppendFormat("{0}[\"alpha\"]={1};", "objPieElement", "0.8");
			sb.AppendFormat("{0}[\"colours\"]={1};", "objPieElement", sbValues);
			sb.AppendFormat("{0}[\"border\"]={1};", "objPieElement", "2");
			sb.AppendFormat("{0}[\"start-angle\"]={1};", "objPieElement", "-90");
			sb.AppendFormat("{0}[\"on-show\"]={1};", "objPieElement", "false");
			sb.AppendFormat("{0}[\"label-colour\"]={1};", "objPieElement", "\"#0000d0\"");
			sb.AppendFormat("{0}[\"tip\"]={1};", "objPieElement", "\"#label#<br>#percent#<br>#val#<br>Total:#total#\"");
			sb.AppendFormat("{0}[\"animate\"]=[{1},{2}];", "objPieElement", "{\"type\":\"bounce\",\"distance\":3}", "{\"type\":\"fade\"}");//bounce
			sb.AppendFormat("{0}[\"values\"]=fed.getValues({1},{2},fed.pie);", "objPieElement", strValueCellRange, strCaptionCellRange);
			if(!IsCreated) {
				sb.AppendLine("collPie.add(objPieElement);");
			}

			if(!IsCreated ) sb.AppendFormat("{0}[\"elements\"]={1}.me();",jsObjChart,"collPie");
			return sb.ToString();
		}
	}
}
