/*
 * Runs XmlHtml, through its helper or as a process, on copies of the repository example, then
 * reads the written page, the err.xml report and the out folder. Each Run.Example call names a
 * scratch copy and can swap texts in the workbook in pairs, the second string of each pair taking
 * the place of the first. Run.XmlHtml returns the scratch folder that holds out and err.xml. Where
 * a test calls Run.Program itself, it rebuilds those paths from the input file, which sits two
 * folders below the scratch root.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class XmlHtmlTests
    {
        /// <summary>
        /// Each style runs on its own scratch copy. The marker is markup that only that style
        /// writes, and the remaining checks cover controls and scripts that every style must share.
        /// </summary>
        [Theory]
        [InlineData("tabs", "class='yui-nav'")]
        [InlineData("wizard", "case \"panel2\":document.getElementById(\"XLEW_2_2_2\").select();")]
        [InlineData("panels", "class=\"msg_head\"")]
        [InlineData("accordion", "class=\"accordion\"")]
        public void EachStyleWritesThePageWithItsControls(string style, string marker)
        {
            string scratch = Run.XmlHtml(Dirs.Bin, Run.Example("style-" + style), style);
            string page = File.ReadAllText(Path.Combine(scratch, "out", "example", "example.htm"));
            Assert.Contains(marker, page);
            Assert.Contains("name='XLEW_1_1_2'", page);
            Assert.Contains("type='checkbox'", page);
            Assert.Contains("<select name='XLEW_2_1_2'", page);
            Assert.Contains("<textarea", page);
            Assert.Contains("href='http://localhost/terms.htm'", page);
            Assert.Contains("type='radio' id='XLEW_2_5_2$2'", page);
            Assert.Contains("slider-bg-horiz1", page);
            Assert.Contains("new YAHOO.widget.Dialog(cont_id", page);
            Assert.Contains("SetRatingStart('5',5,'XLEW_2_8_2'", page);
            Assert.Contains("<div id=\"myDialog\">", page);
            Assert.Contains("reqlist = new Array(\"panel2^XLEW_2_4_2\")", page);
            Assert.Contains("function calc(data)", page);
            Assert.Contains("function getCookieValues()", page);
            Assert.Contains("function check_submit(captchastatus)", page);
            Assert.True(File.Exists(Path.Combine(scratch, "out", "iframe.htm")));
            // The scratch input folder is expected to be gone after the run.
            Assert.False(Directory.Exists(Path.Combine(scratch, "in")));
            // Every script, style and image the page links is in its folder, but the chart player
            // and radiobuttonfunctions.js, which the program folder does not hold.
            MatchCollection links = Regex.Matches(page, "(?:src=|href=|url\\()['\"]?((?:support|YUI)/[^'\")]+)");
            // The pattern captures each path that begins with support/ or YUI/ after src=, href=
            // or url(, with or without a quote, up to the next quote or closing parenthesis.
            Assert.NotEmpty(links);
            foreach (Match link in links)
            {
                string file = link.Groups[1].Value;
                if (file != "support/taltanorOfc2.swf" && file != "support/radiobuttonfunctions.js")
                    Assert.True(File.Exists(Path.Combine(scratch, "out", "example", file)), file);
            }
            // The mailto form gets its encoded template, with the workbook's image in it, the
            // template's MD5 and a one-time page.
            Assert.Contains("name='xl_target2'", page);
            // The workbook's mail address must not appear in the page itself.
            Assert.DoesNotContain("orders@localhost", page);
            Assert.Matches("id=\"xl_aux2\" name=\"xl_aux2\" value=\"UEsDB", page);
            // An MD5 digest is 16 bytes, which Base64 writes as 22 characters followed by two
            // padding signs.
            Assert.Matches("id=\"xl_md5\" name=\"xl_md5\" value=\"[A-Za-z0-9+/]{22}==\"", page);
            Assert.Contains("bank.gif", Run.TemplateFiles(page));
            // The one-time page is expected to be written without the template field.
            Assert.DoesNotContain("xl_aux2", File.ReadAllText(Path.Combine(scratch, "out", "example", "example_One_Time.htm")));
        }

        [Fact]
        public void RunEmailTestSubmitsTheFormOnLoad()
        {
            string input = Run.Example("emailtest");
            string scratch = Path.GetDirectoryName(Path.GetDirectoryName(input));
            string log;
            // The arguments, in order, are the -RUNEMAILTEST flag with its value, the input, the
            // style, the output folder, then -ERR with the report path.
            Assert.Equal(0, Run.Program("XmlHtml.exe", out log, "-RUNEMAILTEST", "send", input, "tabs", Path.Combine(scratch, "out"), "-ERR", Path.Combine(scratch, "err.xml")));
            // In this mode the body's load handler submits formc at once.
            Assert.Contains("document.formc.submit();' onunload=", File.ReadAllText(Path.Combine(scratch, "out", "example", "example.htm")));
        }

        [Fact]
        public void SheetStyleOfTheWorkbookOverridesTheArgumentAndNocookieTurnsCookiesOff()
        {
            string input = Run.Example("sheetstyle", "<lookandfeel>", "<lookandfeel><sheetstyle>panels</sheetstyle>");
            string scratch = Path.GetDirectoryName(Path.GetDirectoryName(input));
            string log;
            // The style argument is tabs, yet the page is expected to carry the panels marker from
            // the workbook's sheetstyle, and nocookie at the end drops the cookie script.
            Assert.Equal(0, Run.Program("XmlHtml.exe", out log, "-V", input, "tabs", Path.Combine(scratch, "out"), "-ERR", Path.Combine(scratch, "err.xml"), "nocookie"));
            string page = File.ReadAllText(Path.Combine(scratch, "out", "example", "example.htm"));
            Assert.Contains("class=\"msg_head\"", page);
            Assert.DoesNotContain("getCookieValues", page);
        }

        [Fact]
        public void AspnetWorkbookGetsItsServerCalculation()
        {
            // The added function expression brings its own braces into the calculation, so the
            // server page must keep the whole text in front of Response.Write.
            string scratch = Run.XmlHtml(Dirs.Bin, Run.Example("aspnet", "<outputapplication>html", "<outputapplication>aspnet", "data.p2 = data.p1 * 2;", "var f = function(x){ return x; }; data.p2 = data.p1 * 2;"));
            string server = File.ReadAllText(Path.Combine(scratch, "out", "example", "calculation.aspx"));
            Assert.Contains("var f = function(x){ return x; }; data.p2 = data.p1 * 2; Response.Write(stringify(data));};", server);
            Assert.Contains("function jsonParse(text)", server);
            Assert.Contains("function populate(co)", File.ReadAllText(Path.Combine(scratch, "out", "example", "example.aspx")));
        }

        [Fact]
        public void ChartsArePlacedInTheirCellsUnderTheEditionGate()
        {
            string input = Run.Example("charts");
            File.Copy(Path.Combine(Dirs.Example, "webchart.xml"), Path.Combine(Path.GetDirectoryName(input), "webchart.xml"));
            string scratch = Run.XmlHtml(Dirs.Bin, input);
            string page = File.ReadAllText(Path.Combine(scratch, "out", "example", "example.htm"));
            Assert.Contains("function chart_S3C1(bFlag){try{", page);
            Assert.Contains("function chart_S3C3(bFlag){try{", page);
            Assert.Contains("support/swfobject.js", page);
            // The page carries the Professional Edition notice, and err.xml reports a bubble chart
            // as unsupported.
            Assert.Contains("This Chart is supported in Professional Edition only.", page);
            Assert.Contains("Bubble Chart is not supported", File.ReadAllText(Path.Combine(scratch, "err.xml")));

            // Setting the edition to community in the workbook keeps the same notice on the page.
            input = Run.Example("charts-community", "<pagetitle>", "<edition>community</edition><pagetitle>");
            File.Copy(Path.Combine(Dirs.Example, "webchart.xml"), Path.Combine(Path.GetDirectoryName(input), "webchart.xml"));
            page = File.ReadAllText(Path.Combine(Run.XmlHtml(Dirs.Bin, input), "out", "example", "example.htm"));
            Assert.Contains("This Chart is supported in Professional Edition only.", page);
        }

        [Fact]
        public void CellsRenderAsTheWorkbookSetsThem()
        {
            string input = Run.Example("cells",
                "<cell ss=\"1\" rr=\"1\" cc=\"2\" class=\"value\">", "<cell ss=\"1\" rr=\"1\" cc=\"2\" class=\"value\" tooltip=\"C:\\dir &#10;&lt;/script&gt;\">",
                "type=\"checkbox\"", "type=\"checkbox\" hidden=\"no\"",
                "<radiobuttons direction=\"horizontal\" rows=\"1\" columns=\"2\" />", "<optionhtml value=\"3\">Slow</optionhtml><optionhtml value=\"4\">Pickup</optionhtml><radiobuttons direction=\"vertical\" />",
                "readonly=\"readonly\" />", "readonly=\"readonly\" /><calendar layout=\"full\" />",
                "<html>Read the terms</html><a href=\"http://localhost/terms.htm\" target=\"_blank\" />", "<inputhtml type=\"button\" id=\"XLEW_2_3_2\" name=\"XLEW_2_3_2\" value=\"Terms\" /><a href=\"http://localhost/terms.htm\" /><asbutton renderas=\"button\" />",
                "<rating stars=\"5\" />", "");
            string scratch = Run.XmlHtml(Dirs.Bin, input, "tabs", "-SSSUPLOAD");
            string page = File.ReadAllText(Path.Combine(scratch, "out", "example", "example.htm"));
            Assert.Contains("text:\"C:\\\\dir \\n\\u003c/script\\u003e\" });", page);
            // With hidden set to no, the checkbox is written as an input that recalculates on
            // click.
            Assert.Contains("<input onclick=\"recalc_onclick('XLEW_1_4_2')\" type='checkbox'", page);
            // The two added options and the two already present make four radio buttons.
            Assert.Equal(4, Regex.Matches(page, "type='radio' id='XLEW_2_5_2").Count);
            // A link rendered as a button navigates through an onclick that sets window.location.
            Assert.Contains("type=\"button\" onclick=\"javascript:window.location='http://localhost/terms.htm'\"", page);
            Assert.Contains("#cal2  {", page);
            Assert.Contains("calendarControls = ['1','2'];", page);
            Assert.DoesNotMatch("</table>\\s*(</div>\\s*){4}<br/>", page);
        }

        [Fact]
        public void LiveDataAndUploadModeRunThePageLoadScripts()
        {
            // The parameter list id,o'k is split at the comma, and the quote in o'k must be
            // escaped as \' both in the RegExp and in the query text built from it.
            string input = Run.Example("upload", "<pagetitle>", "<livedata><url>http://localhost/live</url><copyRequestParameter>id,o'k</copyRequestParameter></livedata><pagetitle>");
            string scratch = Run.XmlHtml(Dirs.Bin, input, "tabs", "-SSSUPLOAD");
            string page = File.ReadAllText(Path.Combine(scratch, "out", "example", "example.htm"));
            Assert.True(File.Exists(Path.Combine(scratch, "out", "example", "support", "jquery.jsonp-2.1.3.min.js")));
            Assert.Contains("jQuery.jsonp({url: liveUrl", page);
            Assert.Contains("'id=' + liveMatch[1]", page);
            Assert.Contains("new RegExp('[?&]o\\'k=([^&]*)')", page);
            Assert.Contains("'o\\'k=' + liveMatch[1]", page);
            // The load listener runs postcode and the recalculation, and no [[PageLoad]]
            // placeholder may be left in the page.
            Assert.Contains("window.addEventListener(\"load\", function () { postcode();recalc_onclick(\"obj\");", page);
            Assert.DoesNotContain("[[PageLoad]]", page);
        }

        [Fact]
        public void SmartphoneFlagWritesTheMobileWebApp()
        {
            // The -smartphone flag writes index.htm instead of example.htm. With
            // max_total_image_sizes at 10, the page reports 0 template images, while MockMobile on
            // the unchanged example reports 1.
            string scratch = Run.XmlHtml(Dirs.Bin, Run.Example("smartphone", "<pagetitle>", "<max_total_image_sizes>10</max_total_image_sizes><pagetitle>"), "tabs", "-smartphone");
            string page = File.ReadAllText(Path.Combine(scratch, "out", "example", "index.htm"));
            Assert.Contains("<span class=\"name\">Delivery</span>", page);
            Assert.Contains("name=\"xl_templateimages\" value=\"0\"", page);
        }

        [Fact]
        public void WorkbookThatFailsToLoadGivesTheErrorReport()
        {
            string scratch = Run.XmlHtml(Dirs.Bin, Run.Input("bad", "bad.xml", "<workbook><worksheets>"));
            string report = File.ReadAllText(Path.Combine(scratch, "err.xml"));
            // A workbook that does not parse gives a report with result 0 and an Error entry, and
            // no out folder is created.
            Assert.Contains("<success result=\"0\" />", report);
            Assert.Contains("severity=\"Error\"", report);
            Assert.False(Directory.Exists(Path.Combine(scratch, "out")));
        }
    }
}
