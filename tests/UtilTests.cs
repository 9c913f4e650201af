using System.IO;
using TaltanorUtil;
using Xunit;

namespace Tests
{
    public class UtilTests
    {
        public const string Workbook = @"<?xml version=""1.0"" encoding=""utf-8""?>
<workbook backgroundcolor=""#ffffff"">
  <styles>.c1 {background:#eeeeee;height:20pt}</styles>
  <calc>function calc(){}</calc>
  <localedefs>var eedec=',';</localedefs>
  <recalc>function recalc(){}</recalc>
  <library language=""javascript"">function lib(){}</library>
  <worksheets>
    <worksheet sheet=""1"" sheetname=""First"">
      <col ss=""1"" cc=""1"" width=""100"" />
      <row ss=""1"" rr=""1"" style=""height:20pt"">
        <cell ss=""1"" rr=""1"" cc=""1"" class=""c1""><html>Name</html></cell>
        <cell ss=""1"" rr=""1"" cc=""2""><inputhtml type=""text"" id=""XLEW_1_1_2"" name=""XLEW_1_1_2"" value=""abc"" /></cell>
        <cell ss=""1"" rr=""1"" cc=""3""><inputhtml type=""checkbox"" id=""XLEW_1_1_3"" name=""XLEW_1_1_3"" checked=""checked"" /></cell>
      </row>
    </worksheet>
    <worksheet sheet=""2"" sheetname=""Second"">
      <row ss=""2"" rr=""1"">
        <cell ss=""2"" rr=""1"" cc=""1""><selecthtml id=""XLEW_2_1_1"" name=""XLEW_2_1_1""><optionhtml value=""a"">A</optionhtml><optionhtml value=""b"" selected=""selected"">B</optionhtml></selecthtml></cell>
        <cell ss=""2"" rr=""1"" cc=""2""><textareahtml id=""XLEW_2_1_2"" name=""XLEW_2_1_2"" rows=""3"">text</textareahtml></cell>
        <cell ss=""2"" rr=""1"" cc=""3""><a href=""http://localhost/"" target=""_blank"">link</a></cell>
      </row>
    </worksheet>
  </worksheets>
  <captcha captchatype=""1""><message>Type the letters</message></captcha>
  <lookandfeel><sheetstyle>tabs</sheetstyle><buttonstyle>yui</buttonstyle></lookandfeel>
  <postcode>GB</postcode>
  <texts><reset>Reset</reset><submit>Send</submit></texts>
  <urls><success>http://localhost/ok</success><failure>http://localhost/fail</failure></urls>
  <outputformat><zip>0</zip></outputformat>
  <hiddenfields><hiddenfield id=""xl_target"" name=""xl_target"" value=""mailto:a@localhost"" /></hiddenfields>
  <requiredfield><alertmessage>Fill it in</alertmessage></requiredfield>
  <welcome title=""Hello"" heading=""Welcome"">Hi there</welcome>
  <supportfiles><yahoo>0</yahoo></supportfiles>
  <params><param ss=""1"" row=""1"" column=""2""><name>p1</name><type>text</type></param></params>
  <sscgetters><sscgetter><name>g1</name><range>A1</range></sscgetter></sscgetters>
  <formats><format><name>money</name><cmds>0.00</cmds></format></formats>
  <pagetitle>Example</pagetitle>
  <wholeformsubmit>1</wholeformsubmit>
  <livedata><url>http://localhost/live</url><when>load</when></livedata>
</workbook>";

        [Fact]
        public void WorkbookLoadsEverySection()
        {
            workbook wb = MyXmlSerializer<workbook>.FromXmlString(Workbook, "");
            Assert.Equal(2, wb.worksheets.Count);
            Assert.Equal("Second", wb.worksheets[1].sheetname);
            row r = wb.worksheets[0].rowCollection[0];
            Assert.Equal("Name", r[0].html);
            Assert.Equal("abc", r[1].__inputhtml.value);
            Assert.Equal("checkbox", r[2].inputhtml.type);
            selecthtml sel = wb.worksheets[1].rowCollection[0][0].selecthtml;
            Assert.Equal("b", sel.optionhtmlCollection[1].value);
            Assert.Equal(3, wb.worksheets[1].rowCollection[0][1].textareahtml.rows);
            Assert.Equal("http://localhost/", wb.worksheets[1].rowCollection[0][2].a.href);
            Assert.Equal("tabs", wb.lookandfeel.sheetstyle);
            Assert.Equal("Send", wb.texts.submit);
            Assert.Equal("mailto:a@localhost", wb.hiddenfields[0].value);
            Assert.Equal("Hi there", wb.welcome.Value);
            Assert.Equal("p1", wb.@params[0].name);
            Assert.Equal("A1", wb.sscgetters[0].range);
            Assert.Equal("0.00", wb.formats[0].cmds);
            Assert.Equal(1, wb.wholeformsubmit);
            Assert.Equal("http://localhost/live", wb.livedata.url);
        }

        [Fact]
        public void ErrorFileHoldsMessagesAndCounts()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "errtest")).FullName;
            cell c = new cell { ss = 1, rr = 2, cc = 3 };
            TaltanorError.WriteErrorEntry(c, "bad value", "warning");
            TaltanorError.WriteErrorEntry(null, "no sheets", "Error");
            Assert.Equal(0, TaltanorError.GenerateErrorFile(Path.Combine(dir, "out-ERR.xml"), dir + "/x"));
            string xml = File.ReadAllText(Path.Combine(dir, "out-ERR.xml"));
            Assert.Contains("severity=\"Warning\"", xml);
            Assert.Contains("severity=\"Error\"", xml);
            Assert.Contains("<onecell col=\"3\" row=\"2\" sheet=\"1\">bad value</onecell>", xml);
            Assert.Contains("<success result=\"0\"", xml);
            Assert.Matches("<warning count=\"[1-9]", xml);
        }
    }
}
