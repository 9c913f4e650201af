/*
 * Runs MockMobile.exe directly on an example workbook and on a broken one, then checks its exit
 * code, its log and the mobile web app it writes. The output folder is taken from the input path
 * two levels up, so it lands in the same scratch folder as the input.
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class MobileTests
    {
        [Fact]
        public void MockMobileWritesTheWebAppWithEveryControl()
        {
            // The reset and submit labels and the link target are changed, so the page shows the
            // new values instead of the example's.
            string input = Run.Example("mobile", "<reset>Reset</reset><submit>Send</submit>", "<reset>Clear</reset><submit>Order now</submit>", "target=\"_blank\"", "target=\"_self\"");
            string output = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(input)), "out");
            string log;
            Assert.Equal(0, Run.Program("MockMobile.exe", out log, input, output));

            string page = File.ReadAllText(Path.Combine(output, "index.htm"));
            Assert.Contains("<span class=\"name\">Order</span>", page);
            Assert.Contains("<span class=\"name\">Delivery</span>", page);
            Assert.Contains("type = 'text'", page);
            Assert.Contains("type = 'number'", page);
            Assert.Contains("type = 'checkbox'", page);
            Assert.Contains("<option value=\"2\" selected='selected'>Sweden</option>", page);
            Assert.Contains("<textarea id = 'XLEW_2_2_2'", page);
            Assert.Contains("target=\"_self\" href=\"http://localhost/terms.htm\"", page);
            Assert.Contains("Order now", page);
            Assert.Contains("Clear", page);
            Assert.Contains("name='xl_target2'", page);
            // The bracketed placeholder is expected to be filled in before the page is written.
            Assert.DoesNotContain("[xl_aux2]", page);
            Assert.Contains("<img src = 'bank.png'", page);
            Assert.Contains("name=\"xl_templateimages\" value=\"1\"", page);
            Assert.Contains("bank.png", Run.TemplateFiles(page));
            Assert.True(File.Exists(Path.Combine(output, "assets", "images", "home-refresh.png")));
            Assert.True(File.Exists(Path.Combine(output, "assets", "style.css")));
            Assert.True(File.Exists(Path.Combine(output, "assets", "bookmark_bubble-min.js")));
            Assert.True(File.Exists(Path.Combine(output, "iw.manifest")));
        }

        [Fact]
        public void MockMobileReportsAWorkbookThatFailsToLoad()
        {
            // An unclosed workbook element cannot be parsed, so the program is expected to exit
            // with a nonzero code and log that no workbook was loaded.
            string input = Run.Input("mobile-bad", "bad.xml", "<workbook><worksheets>");
            string log;
            Assert.NotEqual(0, Run.Program("MockMobile.exe", out log, input, Path.GetTempPath()));
            Assert.Contains("Workbook is NULL", log);
        }
    }
}
