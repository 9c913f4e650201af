/*
 * Helpers that copy a single file into a named subfolder and prune a folder down to the files and
 * subfolders that are kept.
 */
using System;
using System.IO;

namespace ObtaRo.Util
{
    public static class FileGrinder
    {
        public static void Copy(string sourcePath, string targetPath, string folderName, string fileName)
        {
            try
            {
                // Verify and Create Folder
                if (Directory.Exists(targetPath + "\\" + folderName))
                {
                    // Verify file exist
                    if (!File.Exists(targetPath + @"\" + folderName + @"\" + fileName))
                    {
                        // Set File to current
                        string swfFileOriginal = sourcePath + @"\" + fileName;
                        File.Copy(swfFileOriginal, targetPath + @"\" + folderName + @"\" + fileName);
                    }
                }
                else
                {
                    // Create Folder
                    Directory.CreateDirectory(targetPath + "\\" + folderName);

                    // Verify file exist
                    if (!File.Exists(targetPath + @"\" + folderName + @"\" + fileName))
                    {
                        // Set File to current
                        string swfFileOriginal = sourcePath + @"\" + fileName;
                        File.Copy(swfFileOriginal, targetPath + @"\" + folderName + @"\" + fileName);
                    }
                }

            }
            catch (Exception exc)
            {

                throw exc;
            }
        }

        public static void DeleteUnnecessaryFilesandFolders(string inputpath)
        {
            DirectoryInfo dirstructure = new DirectoryInfo(inputpath);
            FileInfo[] files = dirstructure.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                
                FileInfo currentfile = files[i];
                // This keeps .swf and .htm files, with the extension compared without regard to
                // case, and the error log. The next check removes powered-by-fenlavik_small.png,
                // so that image is deleted even though this test spares it.
                if ((currentfile.Extension.ToLower() != ".swf" && currentfile.Extension.ToLower() != ".htm" && currentfile.Name != "powered-by-fenlavik_small.png") && currentfile.Name != MxmlProcessor.ErrorLogFileName)
                {
                    currentfile.Delete();
                }
                if (currentfile.Name == "powered-by-fenlavik_small.png")
                {
                    currentfile.Delete();
                }

            }
            DirectoryInfo[] directories = dirstructure.GetDirectories();
            for (int i = 0; i < directories.Length; i++)
            {
                DirectoryInfo currentdirecory = directories[i];
                // Every top-level subfolder except one named exactly "assets" is deleted along
                // with all its contents.
                if (!currentdirecory.Name.Equals("assets"))
                    currentdirecory.Delete(true);
            }
        }


    }
}
