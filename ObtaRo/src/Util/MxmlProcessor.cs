/*
 * Compiles an MXML file by running mxmlc.exe from a flexsdk folder next to the working directory,
 * and returns the process exit code. Compile first finds a Java Runtime folder in the registry or
 * a local jre folder, then passes it to mxmlc through JAVA_HOME. The compiler's standard error is
 * stored in the static MxmlcStdErr field, which each call overwrites. If Java is not found, it
 * returns 404 after logging, and a thrown exception returns 1.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using TaltanorUtil;

namespace ObtaRo.Util
{
    public static class MxmlProcessor
    {
        public static int Compile(string targetPath, string mxmlName)
        {
            string flexSDKFolder = Directory.GetCurrentDirectory() + "\\..\\flexsdk\\bin";
            string mxmlcPath = flexSDKFolder + "\\mxmlc.exe";
            
            //Detecting JRE Folder
            string javaFolder = string.Empty;
             
            // Versions 1.9 down to 1.2 are tried in that order, so the highest installed version
            // is taken.
            for (int i = 9; i >= 2; i--)
            {
                RegistryKey rk1 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\JavaSoft\\Java Runtime Environment\\1." + i.ToString());
                if (rk1 != null && rk1.GetValue("JavaHome") != null)
                {
                    // A key without JavaHome counts as no key, and the search goes on.
                    javaFolder = rk1.GetValue("JavaHome").ToString();
                    break;
                }
            }
 
            // This search runs after the first one, and a JavaHome found here replaces the value
            // found above.
            for (int i = 9; i >= 2; i--)
            {
                RegistryKey rk1 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\JavaSoft\\Java Runtime Environment\\1." + i.ToString());
                if (rk1 != null && rk1.GetValue("JavaHome") != null)
                {
                    javaFolder = rk1.GetValue("JavaHome").ToString();
                    break;
                }
            }


            if (string.IsNullOrEmpty(javaFolder))
            {
                //check for JRE in WebChart Jre folder
                string jreFolder =  Directory.GetCurrentDirectory() + "\\jre";
                string jrePath = jreFolder + "\\bin\\java.exe";
                // The local jre folder counts only if it contains bin\java.exe.
                if (File.Exists(jrePath))
                    javaFolder = jreFolder;
            }

            //Validating Java Path
            if (string.IsNullOrEmpty(javaFolder))
            {
                TaltanorError.WriteErrorEntry(null, "Java Runtime Environment is not installed. Please visit http://java.com to download.", "error");
                return 404; // our own custom code for missing file
            }

            //Building Argument
            string argument = "\"" + targetPath + "\\" + mxmlName + ".mxml\"";

            int errorCode;
            try
            {
                using (Process p = new Process())
                {
                    p.StartInfo.WorkingDirectory = flexSDKFolder;
                    p.StartInfo.FileName = mxmlcPath;
                    p.StartInfo.Arguments = argument;
                    // UseShellExecute must be false for stderr redirection and for the JAVA_HOME
                    // setting to take effect.
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.EnvironmentVariables["JAVA_HOME"] = javaFolder;
                    p.Start();
                    ErrorStreamReaderDelegate reader = p.StandardError.ReadToEnd;
                    IAsyncResult result = reader.BeginInvoke(null, null);
                    // EndInvoke waits until stderr has been read to the end, and this happens
                    // before WaitForExit, so the compiler cannot stall on a full error pipe.
                    MxmlcStdErr = reader.EndInvoke(result);
                    p.WaitForExit();
                    errorCode = p.ExitCode;
                }
                return errorCode;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return 1;
            }
        }

        /// <summary>
        /// Holds the stderr text of the latest compile, and stays empty until a compile has run.
        /// </summary>
        public static string MxmlcStdErr = string.Empty;
        private delegate string ErrorStreamReaderDelegate();

        public static string ErrorLogFileName = "errorinfo.log";
    }

   
}
