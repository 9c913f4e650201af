/*
 * Builds the JavaScript for one OFC "bar_3d" element per series of a graph, with fixed alpha 0.8,
 * the series fill colour, an optional caption and the value range. When the mix collection name is
 * empty, the elements go into collColumn3D, which becomes the chart object's "elements".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Taltanor.WebChart.OFC.Column
{
	class ColumnClustered3D : IOfcType 
	{
		private static ColumnClustered3D _ColumnClustered3D;

		private ColumnClustered3D() { }

		/// <summary>
		/// Creates the instance on the first call and returns that same one afterwards; it keeps no
		/// per-chart state.
		/// </summary>
		public static ColumnClustered3D Init()
		{
			if (_ColumnClustered3D == null) _ColumnClustered3D = new ColumnClustered3D();
			return _ColumnClustered3D;
		}
		public string PrettyGraphElement(ref Graph graph, string jsObjChart, float fFont_Size, string jsCollMixChart)
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			bool bMix = false;
			// Any non-empty mix collection name turns off the local collection and the final
			// "elements" assignment.
			if(jsCollMixChart.Length>0)
			{
				bMix=true;
			}
			if(!bMix)
			{
				str.AppendLine(string.Format("var {0}=new Collection();","collColumn3D"));
			}
			string miColumn3D;
			foreach (Series series in graph.SeriesCollection)
			{
				// The series index keeps the JS names apart, e.g. index 2 gives Column3DSeries2.
				miColumn3D = "Column3DSeries" + series.Index;
				str.AppendLine("var " + miColumn3D + "={};\n" + miColumn3D + "[\"type\"]=\"bar_3d\";");
				str.AppendLine(miColumn3D + "[\"alpha\"]=0.8;");
				str.AppendLine(miColumn3D + "[\"colour\"]=\"" + series.Interior.ColorCode + "\";");
				// A caption is written only when the font size is positive and the caption is
				// non-empty; a cell address is looked up at run time through fed.getCaption, and
				// other text is escaped as a literal.
				if (fFont_Size > 0)
				{
					if (!string.IsNullOrEmpty(series.Caption.Data))
					{
						if (!Taltanor.WebChart.OFC.Util.OfcHelper.IsXLAddress(series.Caption.Data))
							str.AppendLine(miColumn3D + "[\"text\"]=\"" + Taltanor.WebChart.OFC.Util.OfcHelper.CleanJString(series.Caption.Data) + "\";");
						else
							str.AppendLine(miColumn3D + "[\"text\"]=fed.getCaption(\"" + series.Caption.Data + "\");");
						str.AppendLine(miColumn3D + "[\"font-size\"]=" + fFont_Size + ";");
					}
				}
				str.AppendLine(miColumn3D + "[\"values\"]=fed.getValues(\"\"," + Taltanor.WebChart.OFC.Util.OfcHelper.AppendQuote(series.Value.Data) + ",fed.column);");
				if(!bMix)
				{
					str.AppendLine("collColumn3D.add(" + miColumn3D + ");");
				}
			}
			if(!bMix) str.AppendLine(jsObjChart + "[\"elements\"]=collColumn3D.me();");
            return str.ToString();
		}
	}
}
