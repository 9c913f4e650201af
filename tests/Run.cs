using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts a built program from the program folder, as a user would.
    /// </summary>
    static class Run
    {
        public static int Program(string exe, out string output, params string[] args)
        {
            return ProgramFrom(Dirs.Bin, exe, out output, args);
        }

        public static int ProgramFrom(string programDir, string exe, out string output, params string[] args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(programDir, exe) + " " + string.Join(" ", args));
            psi.WorkingDirectory = programDir;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.RedirectStandardInput = true;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = System.Diagnostics.Process.Start(psi))
            {
                p.StandardInput.Close();
                string stderr = p.StandardError.ReadToEndAsync().Result;
                output = p.StandardOutput.ReadToEnd() + stderr;
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        /// <summary>
        /// Runs XmlHtml.exe from programDir on a workbook of Input or Example, in the style given
        /// first ("tabs" when none) and with the flags after it, writing out/ and err.xml in the
        /// workbook's scratch folder, which it returns.
        /// </summary>
        public static string XmlHtml(string programDir, string input, params string[] args)
        {
            string scratch = Path.GetDirectoryName(Path.GetDirectoryName(input));
            string log;
            string[] all = new string[args.Length + 5];
            all[0] = input;
            all[1] = args.Length > 0 ? args[0] : "tabs";
            all[2] = Path.Combine(scratch, "out");
            all[3] = "-ERR";
            all[4] = Path.Combine(scratch, "err.xml");
            for (int i = 1; i < args.Length; i++) all[4 + i] = args[i];
            Assert.Equal(0, ProgramFrom(programDir, "XmlHtml.exe", out log, all));
            return scratch;
        }

        /// <summary>
        /// Copies a workbook into a fresh scratch folder, since the programs may delete the input's folder.
        /// </summary>
        public static string Input(string test, string name, string xml)
        {
            string path = Path.Combine(Dirs.Scratch(test), "in", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, xml);
            return path;
        }

        /// <summary>
        /// The repository's example workbook with some texts replaced, and its image, in a fresh
        /// scratch input folder.
        /// </summary>
        public static string Example(string test, params string[] replace)
        {
            string xml = File.ReadAllText(Path.Combine(Dirs.Example, "example.xml"));
            for (int i = 0; i < replace.Length; i += 2) xml = xml.Replace(replace[i], replace[i + 1]);
            string path = Input(test, "example.xml", xml);
            File.Copy(Path.Combine(Dirs.Example, "bank.png"), Path.Combine(Path.GetDirectoryName(path), "bank.png"));
            return path;
        }

        /// <summary>
        /// The names of the files in the submit template that a page carries in its xl_aux2 field.
        /// </summary>
        public static string[] TemplateFiles(string page)
        {
            string encoded = Regex.Match(page, "name=\"xl_aux2\" value=[\"']([^\"']*)").Groups[1].Value;
            using (ZipArchive zip = new ZipArchive(new MemoryStream(System.Convert.FromBase64String(encoded))))
            {
                return zip.Entries.Select(e => e.FullName).ToArray();
            }
        }
    }
}
