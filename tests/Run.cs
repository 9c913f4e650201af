using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;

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
