using System;
using System.IO;

namespace TaltanorUtil
{
    /// <summary>
    /// Summary description for FileHandler
    /// </summary>
    public static class FileHandler
    {
        /// <summary>
        /// Copy folder with subfolders and files to another place
        /// </summary>
        /// <param name="sourceFolder">SourceFolder</param>
        /// <param name="destFolder">DestinationFolder</param>
        public static void CopyFolder(string sourceFolder, string destFolder)
        {
            // Any error stops the copy and is only logged, so the destination may be left partly
            // filled.
            try
            {
                // check destination folder exist or not
                if (!Directory.Exists(destFolder))
                    Directory.CreateDirectory(destFolder);

                // get files list
                string[] files = Directory.GetFiles(sourceFolder);

                //for every file make copy to destination folder
                foreach (string file in files)
                {
                    string name = Path.GetFileName(file);
                    string dest = Path.Combine(destFolder, name);
                    // Without the overwrite flag an existing destination file throws and ends the
                    // whole copy.
                    File.Copy(file, dest);
                }

                // get subfolders
                string[] folders = Directory.GetDirectories(sourceFolder);

                // for every subfolder make copy to destination folder
                foreach (string folder in folders)
                {
                    // ignore folder with svn in its name, such as .svn or _svn
                    if (Path.GetFileName(folder).IndexOf("svn") < 0)
                    {
                        string name = Path.GetFileName(folder);
                        string dest = Path.Combine(destFolder, name);
                        CopyFolder(folder, dest);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors go to the log instead of the caller.
                TaltanorError.WriteErrorEntry(null, e.ToString(), "error");
            }
        }
    }
}
