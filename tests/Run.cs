using System.Diagnostics;
using System.IO;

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
    }
}
