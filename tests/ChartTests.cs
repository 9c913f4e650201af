/*
 * Tests chart generation on chart definitions built for each test. Copies of the example's first
 * chart are added to its chart file, each edited by text replacement, and the result is written to
 * a scratch folder. MainController then reads that file together with the example workbook. The
 * tests check which added charts are marked unsupported, their messages, and the script made for
 * the supported ones.
 */
using System;
using System.IO;
using Taltanor.WebChart;
using TaltanorUtil;
using Xunit;

namespace Tests
{
    public class ChartTests
    {
        /// <summary>
        /// The example's charts with copies of its first chart added, each changed by its pairs of
        /// texts and numbered from 5, as the page's controller reads them.
        /// </summary>
        static TaltanorV2WebCharts Charts(string test, params string[][] added)
        {
            Environment.CurrentDirectory = Dirs.Bin;
            workbook wb = MyXmlSerializer<workbook>.FromXmlString(File.ReadAllText(Path.Combine(Dirs.Example, "example.xml")), "");
            string xml = File.ReadAllText(Path.Combine(Dirs.Example, "webchart.xml"));
            // The text from the first chart's start to the second chart's start is the template,
            // so the example file must keep charts 1 and 2 in that order and with that
            // indentation.
            int start = xml.IndexOf("    <WebChart Index=\"1\""), end = xml.IndexOf("    <WebChart Index=\"2\"");
            string charts = string.Empty;
            for (int i = 0; i < added.Length; i++)
            {
                // Added chart i becomes Index i+5: the first is 5, the second 6.
                string chart = xml.Substring(start, end - start).Replace("Index=\"1\"", "Index=\"" + (i + 5) + "\"");
                // Each added[i] holds find/replace pairs, applied in order, so its length must be
                // even.
                for (int r = 0; r < added[i].Length; r += 2) chart = chart.Replace(added[i][r], added[i][r + 1]);
                charts += chart;
            }
            string webchart = Path.Combine(Dirs.Scratch(test), "webchart.xml");
            // Copies go just before the sheet's closing tag, after the existing charts.
            File.WriteAllText(webchart, xml.Replace("  </WorkSheet>", charts + "  </WorkSheet>"));
            return MainController.Init(webchart, "HTML", wb).GenTaltanorV2WebCharts();
        }

        [Fact]
        public void SecondaryAxisIsRefusedWithItsMessage()
        {
            // A fifth chart, a column chart with a secondary axis.
            TaltanorV2WebCharts charts = Charts("charts", new[] { "</PlotArea>", "<Axis><Placement>Right</Placement><AxisID>2</AxisID><Type>Value</Type></Axis></PlotArea>" });

            // The example's four charts plus the added one, which sits at index 4.
            Assert.Equal(5, charts.TaltanorV2WebChartCollection.Count);
            Assert.False(charts.TaltanorV2WebChartCollection[4].support);
            Assert.Equal("Secondary Axis is is not supported in Chart.", charts.TaltanorV2WebChartCollection[4].Message);
        }

        [Fact]
        public void EachChartGetsItsScriptOrItsPlaceholder()
        {
            // The five added charts sit at indexes 4 to 8. They are an area chart, a stacked
            // column with its series commented out, a cylinder chart, a doughnut with its Chart
            // element commented out, and a radar with its axes commented out.
            TaltanorV2WebCharts charts = Charts("chart-kinds",
                new[] { "Type=\"Column\" SubType1=\"Clustered\"", "Type=\"Area\" SubType1=\"3D\"" },
                new[] { "SubType1=\"Clustered\"", "SubType1=\"Stacked\"", "<SubType>Clustered</SubType>", "<SubType>Stacked</SubType>", "<Series>", "<!--", "</Series>", "-->" },
                new[] { "Type=\"Column\" SubType1=\"Clustered\"", "Type=\"Cylinder\" SubType1=\"BarClustered\"" },
                new[] { "Type=\"Column\"", "Type=\"Doughnut\"", "<Chart>", "<!--", "</Chart>", "-->" },
                new[] { "Type=\"Column\" SubType1=\"Clustered\"", "Type=\"Radar\" SubType1=\"Standard\"", "<Axis>", "<!--", "</Axis>", "-->" });

            Assert.Equal(9, charts.TaltanorV2WebChartCollection.Count);
            Assert.Contains("function chart_S3C5(bFlag)", charts.TaltanorV2WebChartCollection[4].Value);
            Assert.Contains("fed.getColumnStackValuesData(new Array())", charts.TaltanorV2WebChartCollection[5].Value);
            Assert.False(charts.TaltanorV2WebChartCollection[6].support);
            Assert.NotNull(charts.TaltanorV2WebChartCollection[6].Value);
            Assert.Equal("Doughnut Chart is not supported", charts.TaltanorV2WebChartCollection[7].Message);
            Assert.Equal("chart Axis Error: no axis", charts.TaltanorV2WebChartCollection[8].Message);
        }
    }
}
