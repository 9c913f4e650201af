using System;
using System.IO;
using Taltanor.WebChart;
using TaltanorUtil;
using Xunit;

namespace Tests
{
    public class ChartTests
    {
        [Fact]
        public void SecondaryAxisIsRefusedWithItsMessage()
        {
            Environment.CurrentDirectory = Dirs.Bin;
            workbook wb = MyXmlSerializer<workbook>.FromXmlString(File.ReadAllText(Path.Combine(Dirs.Example, "example.xml")), "");
            // A fifth chart, a column chart with a secondary axis.
            string xml = File.ReadAllText(Path.Combine(Dirs.Example, "webchart.xml"));
            int start = xml.IndexOf("    <WebChart Index=\"1\""), end = xml.IndexOf("    <WebChart Index=\"2\"");
            string secondary = xml.Substring(start, end - start).Replace("Index=\"1\"", "Index=\"5\"").Replace("</PlotArea>", "<Axis><Placement>Right</Placement><AxisID>2</AxisID><Type>Value</Type></Axis></PlotArea>");
            string webchart = Path.Combine(Dirs.Scratch("charts"), "webchart.xml");
            File.WriteAllText(webchart, xml.Replace("  </WorkSheet>", secondary + "  </WorkSheet>"));
            TaltanorV2WebCharts charts = MainController.Init(webchart, "HTML", wb).GenTaltanorV2WebCharts();

            Assert.Equal(5, charts.TaltanorV2WebChartCollection.Count);
            Assert.False(charts.TaltanorV2WebChartCollection[4].support);
            Assert.Equal("Secondary Axis is is not supported in Chart.", charts.TaltanorV2WebChartCollection[4].Message);
        }
    }
}
