/*
 * Copies component source files and whole folder trees into an output location. CopyComponents
 * puts the top-level files of one input folder into a fixed component subfolder under the output
 * path, skips files that are already there, and leaves out the captcha and required-field helpers
 * when the form does not use them. CopyFolder mirrors a folder recursively and skips subfolders
 * whose path contains svn.
 */
using System;
using TaltanorUtil;
using System.IO;

namespace ObtaRo
{
    public class ObtaRoCopyComponents
    {
        public static void CopyComponents(string inputpath, string outputpath, bool isrequiredcontrolsexists, bool iscaptchaexists)
        {
            // Paths are joined with backslashes. CreateDirectory also builds any missing parent
            // folders.
            if (Directory.Exists(outputpath + "\\com\\taltanor") == false)
            {
                Directory.CreateDirectory(outputpath + "\\com\\taltanor");
            }
            DirectoryInfo dinfo = new DirectoryInfo(inputpath + "\\");
            // Only the files directly in the input folder are taken; its subfolders are not copied
            // here.
            FileInfo[] Files = dinfo.GetFiles("*.*");
            foreach (FileInfo fi in Files)
            {
                // A file that already exists at the destination is left untouched, so File.Copy is
                // never asked to replace one.
                if (File.Exists(outputpath + "\\com\\taltanor\\" + fi.Name) == false)
                {
                    // Captcha.as is copied only when iscaptchaexists is true, and ValidateEmpty.as
                    // and ValidatingHBox.as only when isrequiredcontrolsexists is true; the empty
                    // branches are the skip cases.
                    if (fi.Name == "Captcha.as" && iscaptchaexists == false)
                    {
                    }
                    else if ((fi.Name == "ValidateEmpty.as" || fi.Name == "ValidatingHBox.as") && isrequiredcontrolsexists == false)
                    {
                    }
                    else
                    {
                        File.Copy(inputpath + "\\" + fi.Name, outputpath + "\\com\\taltanor\\" + fi.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the files first and then recurses into each subfolder. File.Copy does not
        /// overwrite, so a file already at the destination throws. An exception stops the folder
        /// being processed and is logged, but because each recursion level has its own catch,
        /// sibling folders handled by an outer call are still copied.
        /// </summary>
        public static void CopyFolder(string sourceFolder, string destFolder)
        {
            try{
            if (!Directory.Exists(destFolder))
                Directory.CreateDirectory(destFolder);
            string[] files = Directory.GetFiles(sourceFolder);
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);
                File.Copy(file, dest);
            }
            string[] folders = Directory.GetDirectories(sourceFolder);
            foreach (string folder in folders)
            {
                if (folder.IndexOf("svn") < 0)  //exclude svn folders
                {
                    string name = Path.GetFileName(folder);
                    string dest = Path.Combine(destFolder, name);
                    CopyFolder(folder, dest);
                }
            }
            }catch(Exception ex)
            {
                TaltanorError.WriteErrorEntry(null,ex.ToString(),"error");
            }
        }
    }
}
