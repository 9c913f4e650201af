/*
 * Calls the parsers and pattern helpers directly on small inputs, without running any program.
 */
using System.Collections.Generic;
using Taltanor.WebChart.OFC.Util;
using TaltanorUtil;
using Xunit;

namespace Tests
{
    public class UtilTests
    {
        [Fact]
        public void LocaleScriptsAndStylesAreReadWhole()
        {
            Assert.Contains("\"fmtdate8\":[\"d\"]", JS2JsonParser.stringify("var fmtdate7=new Array(\"c\");var fmtdate8=new Array(\"d\");"));
            // The assignment with no value, eeth=, is left out, so only eedec reaches the JSON.
            Assert.Equal("{\"eedec\":\".\"}", OFCJson.stringify("var eedec = \".\";var eeth=;"));

            List<string> images = new List<string>();
            Assert.True(MatchPattern.AddImage(images, "<img src=\"bank.gif\" alt=\"Bank\">"));
            Assert.Equal(new[] { "bank.gif" }, images);
            // The border rewrite must keep the rule's closing brace.
            Assert.EndsWith("}", MatchPattern.ReplaceBorders(".a {color:red; border-top: 1px solid #000000}"));
        }
    }
}
