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
        public void WebChartXmlGivesOneChartEachWithScriptOrMessage()
        {
            Environment.CurrentDirectory = Dirs.Bin;
            workbook wb = MyXmlSerializer<workbook>.FromXmlString(File.ReadAllText(Path.Combine(Dirs.Example, "example.xml")), "");
            TaltanorV2WebCharts charts = MainController.Init(Path.Combine(Dirs.Example, "webchart.xml"), "HTML", wb).GenTaltanorV2WebCharts();

            Assert.Equal(4, charts.TaltanorV2WebChartCollection.Count);
            for (int i = 0; i < 3; i++)
            {
                TaltanorV2WebChart chart = charts.TaltanorV2WebChartCollection[i];
                Assert.True(chart.support);
                Assert.Equal("S3C" + (i + 1), chart.DivId);
                Assert.Contains("function chart_S3C" + (i + 1) + "(", chart.Value);
                Assert.Contains("tmp.load(", chart.Value);
            }
            TaltanorV2WebChart bubble = charts.TaltanorV2WebChartCollection[3];
            Assert.False(bubble.support);
            Assert.Equal("Bubble Chart is not supported", bubble.Message);
            Assert.Contains("support/swfobject.js", charts.References);
            Assert.Contains("OFC", charts.ChartTypes.ToArray());
        }
    }
}
