/*
 * Writes a generated page to disk, then copies the support files and folders that page building
 * queued up. Queuing and deployment share two static collections: FileToBeCopy and FolderToBeCopy
 * fill them, and AppDeploy drains them and sets them back to null. Every queue call for a page
 * must therefore happen before its AppDeploy, and nothing carries over to the next page. Which
 * hidden submit fields go into the page depends on AppContext settings read at deploy time,
 * including the email template prepared earlier. File system errors are logged through
 * TaltanorError rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BelroNor.IPhone;
using TaltanorUtil;
using AppContext = BelroNor.IPhone.AppContext;

namespace BelroNor
{
    /// <summary>
    /// Collects extra files and folders during page building and writes them out with the page in
    /// AppDeploy, which empties the queues for the next deployment.
    /// </summary>
    public static class Deployer
    {
        /// <summary>
        /// Created on the first queue call and reset to null after deployment; null means nothing
        /// is queued.
        /// </summary>
        private static List<KeyValuePair<string, FileContent>> _FileToBeCopy;
        private static Dictionary<string, string> _FolderTobeCopy;
        public static void FileToBeCopy(string strSourcePath, string strFileName, string strTargetFolder)
        {
            if (_FileToBeCopy == null)
                _FileToBeCopy = new List<KeyValuePair<string, FileContent>>();
            // A source folder can hold several queued files.
            _FileToBeCopy.Add(new KeyValuePair<string, FileContent>(strSourcePath, new FileContent(strFileName, strTargetFolder)));
        }

        public static void FolderToBeCopy(string strSourcePath, string strTargetFolder)
        {
            if (_FolderTobeCopy == null)
                _FolderTobeCopy = new Dictionary<string, string>();
            // Keyed by source path, so a folder queued twice is copied once.
            _FolderTobeCopy[strSourcePath] = strTargetFolder;
        }

        /// <summary>
        /// strHtml, the page, holds the placeholders [xl_aux2], [xl_md5] and [xl_templateimages]; each is
        /// replaced, with empty text when submit is off, before the page is written.
        /// </summary>
        public static void AppDeploy( string strSourcePath,string strTargetPath,string strFileName, string strHtml) 
        {
            string submiturl = string.Empty;
            string xl_aux2 = string.Empty;
            string xl_templateimages = string.Empty;
            if (AppContext.IsSubmitEnabled)
            {
                // The image size check decides whether the user's images are copied next to the
                // page; the outcome is recorded in the hidden xl_templateimages field as 1 or 0.
                bool loadImages = TaltanorUtility.CheckImageSizes(AppContext.TotalImagesSize, strSourcePath);
                if (loadImages)
                {
                    xl_templateimages = "<input type=\"hidden\" id=\"xl_templateimages\" name=\"xl_templateimages\" value=\"1\">";
                    TemplateBuilder.CopyUserImages(strSourcePath, strFileName, strTargetPath);
                }
                else
                {
                    xl_templateimages = "<input type=\"hidden\" id=\"xl_templateimages\" name=\"xl_templateimages\" value=\"0\">";
                }
                // Advanced and Demo submit types both embed the email template built by
                // TemplateBuilder.Create in the xl_aux2 field.
                if (AppContext.SubmitType == SubmitType.Advanced || AppContext.SubmitType == SubmitType.Demo)
                {
                    xl_aux2 = string.Format("<input type=hidden id=\"xl_aux2\" name=\"xl_aux2\" value='{0}'>", TemplateBuilder.Create(strFileName, strTargetPath, AppContext.EmailTemplate));
                }
                // Advanced also writes a second page, e.g. sheet-quick.htm for strFileName
                // "sheet", which keeps the xl_md5 hash field but drops the template field.
                if (AppContext.SubmitType == SubmitType.Advanced)
                {
                    submiturl = string.Format("<input type=hidden id=\"xl_md5\" name=\"xl_md5\" value='{0}'>", TaltanorUtil.TaltanorUtility.MD5HashBase64Encoded(AppContext.EmailTemplate));
                    SaveFile(strHtml.Replace("[xl_aux2]", "").Replace("[xl_md5]", submiturl).Replace("[xl_templateimages]", xl_templateimages), strTargetPath, strFileName + "-quick.htm", false, strSourcePath, false, "");
                }
            }
            // The main page, e.g. sheet.htm, is written in every case; for any submit type other
            // than Advanced, [xl_md5] is replaced with empty text.
            SaveFile(strHtml.Replace("[xl_aux2]", xl_aux2).Replace("[xl_md5]", submiturl).Replace("[xl_templateimages]", xl_templateimages), strTargetPath, strFileName + ".htm", false, strSourcePath, false, "");
            Util.FileManager.CopyImage(strSourcePath, strTargetPath);
            if (_FileToBeCopy != null)
            {
                foreach (KeyValuePair<string, FileContent> item in _FileToBeCopy)
                {

                    // CopyFile joins target folders to strTargetPath by plain concatenation, which
                    // is why queued targets such as \assets\ begin with a backslash.
                    CopyFile(item.Key, item.Value.FileName, strTargetPath, item.Value.TargetFolderName);
                }
            }
            if (_FolderTobeCopy != null)
            {
                foreach (KeyValuePair<string, string> item in _FolderTobeCopy)
                {
                    // Queued folder sources are relative to AppContext.ExecutionPath and are
                    // prefixed to it by concatenation, while the target is combined under
                    // strTargetPath.
                    CopyFolder(AppContext.ExecutionPath + item.Key, Path.Combine(strTargetPath, item.Value));
                }
            }
            // Emptying the queues here keeps files queued for this page from being copied again on
            // the next deployment.
            _FileToBeCopy = null;
            _FolderTobeCopy = null;
        }
        /// <summary>
        /// Writes filecontents into a subfolder of outputpath named by oldfilename, creating it as
        /// needed; with the empty oldfilename that AppDeploy passes, the file lands directly in
        /// outputpath. FileMode.Create overwrites an existing file of the same name.
        /// </summary>
        private static void SaveFile(string filecontents, string outputpath, string filename, bool deleteexistingcontents, string inputpath, bool ischartexists, string oldfilename)
        {
            try
            {


                if (!Directory.Exists(outputpath))
                {
                    Directory.CreateDirectory(outputpath);
                }

                string noext = oldfilename;
                if (!Directory.Exists(outputpath + "\\" + noext))
                {
                    Directory.CreateDirectory(outputpath + "\\" + noext);
                }
                else
                {
                    // Only when asked does an existing subfolder get deleted with its contents and
                    // recreated empty.
                    if (deleteexistingcontents)
                    {
                        Directory.Delete(outputpath + "\\" + noext, true);
                        Directory.CreateDirectory(outputpath + "\\" + noext);
                    }
                }
                string targetpath = outputpath + "\\" + noext + "\\";

                string outfilename = targetpath + filename;

                // create the FileStream and StreamWriter objects for the file
                FileStream objfilestream = new FileStream(outfilename, FileMode.Create);
                StreamWriter objstrmstreamwriter = new StreamWriter(objfilestream);

                // write the contents of the file
                objstrmstreamwriter.Write(filecontents);


                objstrmstreamwriter.Close();
                objfilestream.Close();
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex, "Could not read template file.");
            }
        }

        /// <summary>
        /// Copies all files, overwriting existing ones, then recurses into subfolders. Any
        /// exception is logged and ends the copy at that level, so later files in the same folder
        /// stay uncopied.
        /// </summary>
        public static void CopyFolder(string strSource, string strTarget)
        {

            try
            {
                if (!Directory.Exists(strTarget))
                    Directory.CreateDirectory(strTarget);
                foreach (String file in Directory.GetFiles(strSource))
                {
                    string fName = Path.GetFileName(file);
                    string dest = Path.Combine(strTarget, fName);
                    File.Copy(file, dest, true);
                }
                foreach (String folder in Directory.GetDirectories(strSource))
                {
                    // The test is on the whole path and is case-sensitive, so any subfolder whose
                    // path contains "svn", such as .svn or one named svnfiles, is skipped.
                    if (folder.IndexOf("svn") < 0)
                    {
                        string folderName = Path.GetFileName(folder);
                        string dest = Path.Combine(strTarget, folderName);
                        CopyFolder(folder, dest);
                    }
                }
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex, "Could not copy Folder.");
            }
        }
        /// <summary>
        /// Creates the target folder when it does not yet exist, and overwrites a file of the same
        /// name.
        /// </summary>
        private static void CopyFile(string strSourcePath, string strFileName, string strTargetPath, string strTargetFolder)
        {
            try
            {
                string sourceFile = System.IO.Path.Combine(strSourcePath, strFileName);
                string destFile = System.IO.Path.Combine(strTargetPath + strTargetFolder, strFileName);

                if (!System.IO.Directory.Exists(strTargetPath + strTargetFolder))
                {
                    System.IO.Directory.CreateDirectory(strTargetPath + strTargetFolder);
                }

                System.IO.File.Copy(sourceFile, destFile, true);
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex, "Could not copy files.");
            }
        }
        /// <summary>
        /// Deletes the folder recursively; a failure, such as a missing folder, is only logged as a
        /// warning.
        /// </summary>
        public static void ClearFiles(string strSourceFilePath)
        {
            try
            {
                Directory.Delete(strSourceFilePath, true);
            }
            catch
            {
                TaltanorError.WriteErrorEntry(null, "Could not clear the temporary files that were created for conversion.", "warning");
            }
        }

       
    }

    /// <summary>
    /// Value half of a file queue entry: the file's name and the folder, relative to the deployment
    /// target, that it is copied into.
    /// </summary>
    public struct FileContent
    {
        public string FileName;
        public string TargetFolderName;
        public FileContent(string fileName, string targetFolderName)
        {
            FileName = fileName;
            TargetFolderName = targetFolderName;

        }
    }
}
