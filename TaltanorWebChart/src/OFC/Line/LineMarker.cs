/*
 * Emits client script that turns each series of a graph into a line element with dot markers. The
 * elements go either into a collection of their own that is assigned to the chart, or into a
 * mixed-chart collection named by the caller.
 */
using System;
using System.Text;
using Taltanor.WebChart.OFC.Util;
namespace Taltanor.WebChart.OFC.Line {
	internal class LineMarker : IOfcType {
		#region "Singleton"
		private static LineMarker _LineMarker;
		
		public static LineMarker Init() {
			if(_LineMarker == null) _LineMarker = new LineMarker();
			return _LineMarker;
		}
			
		#endregion
		public String PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size,string jsCollMixChart) {
			StringBuilder sb = new StringBuilder();
			bool IsCreated=false;
			// An empty jsCollMixChart selects standalone mode; a null one throws here.
			if (jsCollMixChart.Length>0){
				IsCreated = true;
            }
			if(!IsCreated) {
				sb.AppendLine(string.Format("var {0}=new Collection();", "collLineMarker"));
			}

			foreach(Series E2xSeries in graph.SeriesCollection) {
				// Each pass redeclares LineMarker as a fresh object, so every series adds a
				// distinct element even though the script variable name is reused.
				sb.Append("var LineMarker={};\nLineMarker[\"type\"]=\"line\";\nLineMarker[\"colour\"]=");
                sb.AppendLine("\"" + E2xSeries.Line.ColorCode + "\";");
				
				// Captions are emitted only when a positive font size is given. A cell address is
				// resolved at run time by fed.getCaption, and any other text is passed through
				// CleanJString into a string literal.
				if (fFont_Size > 0 && !String.IsNullOrEmpty(E2xSeries.Caption.Data)) {
					if(!OfcHelper.IsXLAddress(E2xSeries.Caption.Data)) 
                        sb.AppendLine("LineMarker[\"text\"]=\"" + OfcHelper.CleanJString(E2xSeries.Caption.Data) + "\";");
					else
						sb.AppendLine("LineMarker[\"text\"]=fed.getCaption(\"" + E2xSeries.Caption.Data + "\");");
				}
				//point는 설정에 따라 marker를 보여준다.
				Marker E2xMarker = E2xSeries.Marker;
				string pointname = "objDotStyleLineMarker";
				sb.AppendLine(DotStyle.ToPrettyString(ref E2xMarker, pointname, E2xSeries.Line.ColorCode) + "LineMarker[\"dot-style\"]=" + pointname);
                sb.AppendLine("LineMarker[\"values\"]=fed.getValues(\"\"," + OfcHelper.BuildDataRange(E2xSeries.Value.Data) + ",fed.line);");
				if(!IsCreated) {
					sb.AppendLine("collLineMarker.add(LineMarker);");
				} else {

					if (graph.AxisGroup=="Secondary"){
						sb.AppendLine("LineMarker[\"axis\"]=\"right\";");

					}

					sb.AppendLine(jsCollMixChart + ".add(LineMarker);");

                }
			}
			
			if(!IsCreated) sb.AppendLine(jsObjChart + "[\"elements\"]=collLineMarker.me();");
			return sb.ToString();
		}
			
	}
}
