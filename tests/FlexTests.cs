/*
 * Runs XmlHtml on copies of the repository example switched to Flex output, then checks the
 * scratch folder it returns. FlexWorkbook changes the output application from html to flex and
 * adds any further text pairs. Two tests run the built bin folder and expect either the swf or the
 * compiler's error log. The third runs a copy of the program folder without its jre, which leaves
 * the MXML sources to inspect.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using Xunit;

namespace Tests
{
    public class FlexTests
    {
        /// <summary>
        /// Extra arguments follow the layout of the first two strings: a text from the example,
        /// then the text that takes its place.
        /// </summary>
        static string FlexWorkbook(string test, params string[] replace)
        {
            return Run.Example(test, new[] { "<outputapplication>html", "<outputapplication>flex" }.Concat(replace).ToArray());
        }

        /// <summary>
        /// Copies files first, then recurses into each subfolder, so the target mirrors the source
        /// tree; File.Copy throws if a target file already exists, and each target here is inside a
        /// folder Dirs.Scratch has just emptied.
        /// </summary>
        static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source)) File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(source)) CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
        }

        [Fact]
        public void FlexWorkbookIsCompiledIntoItsPagesAndZip()
        {
            string scratch = Run.XmlHtml(Dirs.Bin, FlexWorkbook("flex"));
            string app = Path.Combine(scratch, "out", "example");
            Assert.True(File.Exists(Path.Combine(app, "example.swf")));
            Assert.Contains("data=\"example.swf\"", File.ReadAllText(Path.Combine(app, "example.htm")));
            // The mini page embeds the same swf at a fixed 227 by 227 size.
            Assert.Contains("data=\"example.swf\" width=\"227\" height=\"227\"", File.ReadAllText(Path.Combine(app, "example-mini.htm")));
            using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(scratch, "out", "example.zip")))
            {
                Assert.Contains("example.swf", zip.Entries.Select(e => e.FullName));
            }
            Assert.DoesNotContain("severity=\"Error\"", File.ReadAllText(Path.Combine(scratch, "err.xml")));
        }

        [Fact]
        public void WithoutJavaTheFormIsLeftUncompiledAndReported()
        {
            string program = Path.Combine(Dirs.Scratch("nojava-program"), "bin");
            CopyFolder(Dirs.Bin, program);
            // Removing the copied jre is what makes the compile step report a missing Java runtime
            // instead of building the swf.
            Directory.Delete(Path.Combine(program, "jre"), true);
            // FlexSupportFiles sits beside bin, so it is copied to the same relative place beside
            // the copied program.
            CopyFolder(Path.Combine(Dirs.Bin, "..", "FlexSupportFiles"), Path.Combine(program, "..", "FlexSupportFiles"));

            string scratch = Run.XmlHtml(program, FlexWorkbook("nojava", "id=\"XLEW_2_1_2\" name=\"XLEW_2_1_2\"", "id=\"XLEW_2_1_2\" name=\"Country\"",
                "<radiobuttons direction=\"horizontal\" rows=\"1\" columns=\"2\" />", "<optionhtml>O3</optionhtml><optionhtml>O4</optionhtml><optionhtml>O5</optionhtml><optionhtml>O6</optionhtml><optionhtml>O7</optionhtml><optionhtml>O8</optionhtml><optionhtml>O9</optionhtml><radiobuttons rows=\"4\" />",
                "value=\"\" tabindex=\"8\" /><calendar layout=\"popup\" />", "value=\"2024-12-05\" tabindex=\"8\" /><calendar layout=\"full\" />",
                "min=\"0\" max=\"10\" tickmarks=\"1\"", "min=\"1\" max=\"11\" tickmarks=\"5\"",
                "</hiddenfields>", "</hiddenfields><urls><cancel>http://localhost/c?a=1&amp;b=2</cancel></urls>",
                "terms.htm\"", "terms.htm?b='2'\"",
                "calc(co);document", "calc(co);\r\ndocument"));
            Assert.Contains("Java Runtime Environment is not installed", File.ReadAllText(Path.Combine(scratch, "err.xml")));
            string app = Path.Combine(scratch, "out", "example");
            Assert.False(File.Exists(Path.Combine(app, "example.swf")));

            XmlDocument form = new XmlDocument();
            form.Load(Path.Combine(app, "MainForm.mxml"));
            string mxml = form.OuterXml;
            Assert.Contains("<taltanor:TaltanorTextInput id=\"XLEW_1_1_2\"", mxml);
            Assert.Contains("<mx:CheckBox id=\"XLEW_1_4_2\"", mxml);
            Assert.Contains("<mx:ComboBox width=\"100%\" id=\"XLEW_2_1_2\"", mxml);
            Assert.Contains("this.XLEW_2_1_2.selectedIndex = 1;", mxml);
            Assert.Contains("<mx:TextArea id=\"XLEW_2_2_2\"", mxml);
            Assert.Contains("text=\"Read the terms\"", mxml);
            Assert.Contains("change=\"focusfirstcontrol();\"", mxml);
            // The seven added options and the two the example already holds make nine radio
            // buttons.
            Assert.Equal(9, System.Text.RegularExpressions.Regex.Matches(mxml, "<mx:RadioButton value").Count);
            // The date 2024-12-05 is written with a zero-based month, as ActionScript's Date takes
            // it, so December becomes 11.
            Assert.Contains("selectedDate=\"{new Date(2024,11,5)}\"", mxml);
            // With min 1, max 11 and tickmarks 5, ticks fall every 5 steps from 1: 1, 6, 11.
            Assert.Contains("tickValues=\"[1,6,11]\"", mxml);
            Assert.Contains("URLRequest('http://localhost/terms.htm?b=\\u00272\\u0027')", mxml);
            Assert.Contains("SetData(XLEW_1_3_2,co.p2);", mxml);
            Assert.True(File.Exists(Path.Combine(app, "com", "taltanor", "TaltanorGridItem.as")));
        }

        [Fact]
        public void CompileThatFailsWritesTheErrorLog()
        {
            // A double-quoted font name containing an ampersand is put into the style so that the
            // MXML compile fails.
            string scratch = Run.XmlHtml(Dirs.Bin, FlexWorkbook("flexfail", "font-size:10pt;background", "font-family:\"A & B\";background"));
            // The compiler's log is expected in the application folder and names MainForm.mxml,
            // while err.xml points to the log file.
            string log = File.ReadAllText(Path.Combine(scratch, "out", "example", "errorinfo.log"));
            Assert.Contains("MainForm.mxml", log);
            Assert.Contains("Errors logged in file", File.ReadAllText(Path.Combine(scratch, "err.xml")));
        }
    }
}
