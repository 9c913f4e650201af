/*
 * Writes a generated page and its support files into a freshly cleared output folder, then writes
 * an iframe page that embeds it. CreateZippedFolder prepares folders and saves the page through
 * SaveFiles. It copies script, style and image assets with CopyFileFromFolder, plus chart assets,
 * live data and the images in Program.imageList, optionally zips the result and writes the iframe
 * page last. Which assets are copied depends on counters and flags in
 * TaltanorCheckingControlPresence, TaltanorMgmt and Program, which must be set before the call.
 * Methods log exceptions as warnings instead of throwing.
 */
using System;
using System.Text;
using System.Web;
using System.IO;
using System.Xml.XPath;
using TaltanorUtil;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;

namespace XmlHtml
{
    public abstract class TaltanorZipOutput
    {
        /// <summary>
        /// While this stays false, the zip step in CreateZippedFolder is skipped whatever the
        /// workbook's zip setting says.
        /// </summary>
        static bool ENABLE_ZIPPING = false;// Option for enabling/disabling Zipping feature
        /// <summary>
        /// Set from outputstyle by CreateZippedFolder and read by CopyFileFromFolder to pick
        /// style-specific files. Calling CopyFileFromFolder directly uses whatever style was stored
        /// last.
        /// </summary>
        private static string pagestyle;
        /// <summary>
        /// outputpathname is the parent folder, and outputfilename names both the page's subfolder
        /// and the page file inside it. Assets are read from folders under the process's current
        /// directory.
        /// </summary>
        public static void CreateZippedFolder(string outputfilename, StringBuilder sb, string outputstyle, workbook wb, string outputpathname, string xmlfilename, StringBuilder sbtemplate, bool isaspnetpage, ArrayList arrChartType)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(".");  // Control folder
                string apppath = di.FullName;

                pagestyle = outputstyle;
                string outputpath = outputfilename;
                // For example, outputpathname "C:\out" and outputfilename "report" give
                // "C:\out\report\", which holds the page and a support subfolder.
                string finaloutputpath = outputpathname + "\\" + outputpath + "\\"; // where final files will be in the end
                StringBuilder sbiframehtml;
                string outputfile;
                float tableWidth;
                try
                {

                    if (!System.IO.Directory.Exists(outputpathname))
                    {
                        System.IO.Directory.CreateDirectory(outputpathname);
                    }

                    // create output folder
                    if (!System.IO.Directory.Exists(outputpathname + "\\" + outputpath))
                    {
                        System.IO.Directory.CreateDirectory(outputpathname + "\\" + outputpath);
                    }
                    else
                    {
                        // An existing output folder is deleted with all its contents. It is
                        // created again just below, because Directory.CreateDirectory for the
                        // support subfolder also creates any missing parent folders.
                        System.IO.Directory.Delete(outputpathname + "\\" + outputpath, true);
                    }
                    if (!System.IO.Directory.Exists(finaloutputpath + "support"))
                    {
                        System.IO.Directory.CreateDirectory(finaloutputpath + "support");
                    }
                }
                catch (Exception ex)
                {
                    // Folder errors are only logged, and the method still goes on to save and copy
                    // files.
                    TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                }

                // Save HTML file here
                SaveFiles(finaloutputpath, outputfilename, sb, isaspnetpage);

                //-----Copying files-----START
                if (string.IsNullOrEmpty(wb.supportfiles.yahoo))
                {
                    // YUI library files are copied only when wb.supportfiles.yahoo is empty.
                    // Accordion and calendar files, when needed, go into the same YUI folder.
                    System.IO.Directory.CreateDirectory(finaloutputpath + "YUI");
                    CopyFileFromFolder(apppath + "\\YUI", finaloutputpath + "YUI", false, isaspnetpage);
                    if (outputstyle == "accordion")
                    {
                        CopyFileFromFolder(apppath + "\\Accordion_Files", finaloutputpath + "YUI", false, isaspnetpage);
                    }
                    if (TaltanorCheckingControlPresence.totalcalendars >= 1)
                    {
                        CopyFileFromFolder(apppath + "\\Calendar", finaloutputpath + "YUI", false, isaspnetpage);
                    }
                    CopyFileFromFolder(apppath + "\\reset_css", finaloutputpath + "YUI", false, isaspnetpage);
                }
                // Passing islocal as true makes CopyFileFromFolder compress the application
                // folder's .js and .css files into support.
                CopyFileFromFolder(apppath, finaloutputpath + "support", true, isaspnetpage);
                // External images are read from the folder that holds the XML input file.
                string originalFolder = Path.GetDirectoryName(xmlfilename);
                if (arrChartType != null)
                {
                    if (arrChartType.Count > 0)
                    {
                        // Chart asset subfolders are copied only for the chart types listed, and
                        // only when the list is non-null and non-empty.
                        CopyChartAssets(apppath + "\\chartAssets", finaloutputpath + "support", arrChartType);
                    }
                }
                #region LiveData
                if (Program.IsLiveDataExist)
                {
                    // Live data files are added to support only when Program.IsLiveDataExist is
                    // set.
                    FileHandler.CopyFolder(apppath + "\\livedata", finaloutputpath + "support");
                }
                #endregion
                // With convertimage false, images are copied unchanged into the page folder
                // itself, not into support.
                CopyInputImages(originalFolder, finaloutputpath, false); //Copy external images
                //-----Copying files-----END

                //zipping code.
                //zip to location and on the same time delete temporary folder also.
                string finalZip = outputpath + ".zip";
                // Zipping needs both the constant flag and wb.outputformat.zip equal to "yes" in
                // any letter case. The unzipped folder is then removed only when deletefolder is
                // also "yes".
                if (ENABLE_ZIPPING && !string.IsNullOrEmpty(wb.outputformat.zip) && wb.outputformat.zip.ToLower() == "yes")
                {
                    
                    TaltanorUtil.TaltanorZip.ZipFiles(outputpathname + "\\" + outputpath, outputpathname + "\\" + finalZip);

                    if (!string.IsNullOrEmpty(wb.outputformat.deletefolder) && wb.outputformat.deletefolder.ToLower() == "yes")
                    {
                        System.IO.Directory.Delete(outputpathname + "\\" + outputpath, true);
                    }
                }
                //iframe creation code
                sbiframehtml = new StringBuilder();
                // Modification done for expected result
                outputfile = isaspnetpage ? (Program.outputapplicationOriginal == "aspnet" ? ".aspx" : ".asp") : ".htm";
                // For outputfilename "report" this gives "report/report.aspx" for an aspnet page,
                // "report/report.asp" for other server pages and "report/report.htm" otherwise.
                // The URL is relative to outputpathname, where the iframe page is written.
                outputfile = outputpath + "/" + outputpath + outputfile;
                // Modification done for expected result

                tableWidth = TaltanorUtility.GetMaxTableWidth(wb);
                // Only the width is set on the iframe, and no height attribute is written.
                sbiframehtml.AppendLine("<iframe src='" + outputfile + "' width='" + tableWidth + "' border='0' frameborder='0' >");
                sbiframehtml.AppendLine("<p>Your browser does not support iframes.</p>");
                sbiframehtml.AppendLine("</iframe>");
                // The iframe page is saved in outputpathname itself with isaspnetpage false, so
                // its extension is .htm.
                SaveFiles(outputpathname + "\\", "iframe", sbiframehtml, false);
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
        }

        /// <summary>
        /// Replaces the [xl_aux2] and [xl_md5] placeholders in sb and writes UTF-8 files,
        /// overwriting any existing ones. For server pages, or when Program.xl_md5 is empty, one
        /// file is written with the xl_aux2 hidden field and the xl_md5 placeholder removed.
        /// Otherwise two files are written. The first is a one-time copy, named through
        /// TALTANORResources.OneTimeName, holding only the xl_md5 field. The second is the normal
        /// file holding both fields.
        /// </summary>
        public static void SaveFiles(string outputpath, string outputfilename, StringBuilder sb, bool isaspnetpage)
        {
            try
            {
                // Change required from html to .aspx or .asp file in case of HTML report when taken as ASPNET_Page
                string outputfile;
                // The extension follows the same rule as in CreateZippedFolder: .aspx, .asp or
                // .htm.
                outputfile = isaspnetpage ? (Program.outputapplicationOriginal == "aspnet" ? ".aspx" : ".asp") : ".htm";
                if (isaspnetpage || string.IsNullOrEmpty(Program.xl_md5))
                {
                    using (FileStream fs = new FileStream(outputpath + outputfilename + outputfile, FileMode.Create))
                    {
                        using (StreamWriter writer = new StreamWriter(fs, System.Text.Encoding.UTF8))
                        {
                            // StringBuilder.Replace changes sb itself, so the caller's builder no
                            // longer contains the placeholders after this call.
                            writer.Write(sb.Replace("[xl_aux2]", Program.GetHiddenField("xl_aux2", Program.xl_aux2)).Replace("[xl_md5]", ""));
                        }
                    }
                }
                else
                {
                    string onetimefilename = string.Format(TALTANORResources.OneTimeName, outputfilename);
                    using (FileStream fs = new FileStream(outputpath + onetimefilename + outputfile, FileMode.Create))
                    {
                        using (StreamWriter writer = new StreamWriter(fs, System.Text.Encoding.UTF8))
                        {
                            // This works on a string copy, which leaves the placeholders in sb
                            // intact for the second file written below.
                            writer.Write(sb.ToString().Replace("[xl_aux2]", "").Replace("[xl_md5]", Program.GetHiddenField("xl_md5", Program.xl_md5)));
                        }
                    }
                    using (FileStream fs = new FileStream(outputpath + outputfilename + outputfile, FileMode.Create))
                    {
                        using (StreamWriter writer = new StreamWriter(fs, System.Text.Encoding.UTF8))
                        {
                            writer.Write(sb.Replace("[xl_aux2]", Program.GetHiddenField("xl_aux2", Program.xl_aux2)).Replace("[xl_md5]", Program.GetHiddenField("xl_md5", Program.xl_md5)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }


        }

        /// <summary>
        /// Copies each image named in Program.imageList from inputpath to outputpath unless a file
        /// of that name is already there. With convertimage, the image is first converted by
        /// ChangeImageFormat and the converted name is copied instead. The whole loop sits in one
        /// try, so the first failed copy ends it and later images are not copied.
        /// </summary>
        public static void CopyInputImages(string inputpath, string outputpath, bool convertimage) // --image copy--
        {

            try
            {

                foreach (string imgname in Program.imageList)
                {
                    if (!System.IO.File.Exists(outputpath + "\\" + imgname))
                    {
                        if (convertimage)
                        {
                            string convertedimage = ChangeImageFormat(imgname, inputpath + "\\");
                            if (!System.IO.File.Exists(outputpath + "\\" + convertedimage))
                            {
                                File.Copy(inputpath + "\\" + convertedimage, outputpath + "\\" + convertedimage);
                            }
                        }
                        else
                        {
                            File.Copy(inputpath + "\\" + imgname, outputpath + "\\" + imgname);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
        }


        public static void CopyFlashObjects(string inputpath, string outputpath)
        {
            try
            {
                // File.Copy throws if the target already exists, and that error is logged.
                File.Copy(inputpath + "\\taltanorOfc2.swf", outputpath + "\\taltanorOfc2.swf");
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
        }

        /// <summary>
        /// For each chart type name, copies every file from basePath\type into targetPath. Here
        /// destinationDir holds the source folder and sourceFile the target path. A name already
        /// present in the target is skipped, so when names clash the file from the earlier type
        /// stays.
        /// </summary>
        public static void CopyChartAssets(string basePath, string targetPath, ArrayList arrChartType)
        {
            try
            {
                foreach (string type in arrChartType)
                {
                    string destinationDir = basePath + "\\" + type;
                    DirectoryInfo diSource = new DirectoryInfo(destinationDir);
                    FileInfo[] fiArr = diSource.GetFiles("*.*");
                    foreach (FileInfo fi in fiArr)
                    {
                        string sourceFile = targetPath + "\\" + fi.Name;
                        if (!System.IO.File.Exists(sourceFile))
                        {
                            System.IO.File.Copy(destinationDir + "\\" + fi.Name, sourceFile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }

        }


        /// <summary>
        /// For example, ("xl_md5", "abc") gives &lt;input type=hidden id="xl_md5" name="xl_md5"
        /// value="abc"&gt;. The value is inserted as given, without HTML encoding.
        /// </summary>
        public static string GetHiddenField(string idOrName, string value)
        {
            return string.Format("<input type=hidden id=\"{0}\" name=\"{0}\" value=\"{1}\">", idOrName, value);
        }

        /// <summary>
        /// Copies files with the extension .png, .js, .jpg, .gif or .css, compared
        /// case-sensitively, that are not already in the target. Files for features the page does
        /// not use are skipped. The first matching branch decides each file, and an empty branch
        /// means skip. With islocal, .js and .css files other than swfobject.js go through
        /// TaltanorUtility.CompressFile, and all other files are copied as is.
        /// </summary>
        static void CopyFileFromFolder(string apppath, string finaloutputpath, bool islocal, bool isaspnet)
        {
            //This method copies all the required static files from local folder to final generated one
            try
            {
                DirectoryInfo di = new DirectoryInfo(apppath + "\\");
                //Generic file copy code
                foreach (FileInfo file in di.GetFiles("*.*"))
                {
                    string ext = file.Extension;
                    if (ext == ".png" || ext == ".js" || ext == ".jpg" || ext == ".gif" || ext == ".css")
                    {//only files whose extensions are in above mentioned lists
                        if (!System.IO.File.Exists(finaloutputpath + "\\" + file.Name))
                        {// only if doesnot exists already
                            // Slider images and script are left out when there are no sliders. The
                            // continue here has the same effect as the empty branches below.
                            if (TaltanorCheckingControlPresence.totalsliders <= 0 && (file.Name.StartsWith("thumb") || file.Name == "slider-min.js" || file.Name == "bg-fader.gif" || file.Name == "bg-v-e.gif"))
                            {
                                continue;//Skip for this sheet, if slider does not exist.
                            }
                            else if (TaltanorCheckingControlPresence.totalcalendars <= 0 && (file.Name == "calbtn.gif"))
                            {
                                //Skip for this sheet, if calendar does not exist.
                            }
                            else if (Program.flashObjects.Count <= 0 && (file.Name == "chart_functions.js"))
                            {
                                //Skip for this sheet, if no flash object exists.
                            }
                            else if (file.Name == "switchpanelforwizard.js" && TaltanorMgmt.boxedimage == "btn-bg_single_worksheet.png")
                            {
                                //Skip switchpanelforwizard, if btn-bg_single_worksheet.png exist.
                            }
                            else if (file.Name == "switchpanelforwizard.js" && pagestyle != "wizard")
                            {
                                //Skip switchpanelforwizard, if outputstyle != wizard.
                            }
                            else if (pagestyle != "wizard" && file.Name == "wizardstyle.css" && TaltanorMgmt.boxedimage != "btn-bg_boxed.png")
                            {
                                //Skip wizardstyle, if outputstyle != wizard.
                            }
                            else if (file.Name.StartsWith("btn-bg") && !string.IsNullOrEmpty(TaltanorMgmt.boxedimage))// used for copying all imagesList used for boxed/accordion style
                            {
                                // Any file whose name starts with btn-bg triggers a copy of the
                                // single file named by TaltanorMgmt.boxedimage, not of the file
                                // itself. This check keeps that image to one copy.
                                if (!System.IO.File.Exists(finaloutputpath + "\\" + TaltanorMgmt.boxedimage))
                                {
                                    System.IO.File.Copy(apppath + "\\" + TaltanorMgmt.boxedimage, finaloutputpath + "\\" + TaltanorMgmt.boxedimage);
                                }

                            }
                            else if (file.Name == "bg.gif" && string.IsNullOrEmpty(TaltanorMgmt.boxedimage))
                            {
                                //do not copy anything
                            }
                            else if (file.Name.StartsWith("btn-bg") && string.IsNullOrEmpty(TaltanorMgmt.boxedimage))
                            {
                                //do not copy any images which just start with btn-bg
                            }
                            else if (pagestyle != "panels" && ext == ".jpg" && (file.Name == "collapse_blue.jpg" || file.Name == "expand_blue.jpg"))
                            {
                                //Do not copy anything if page style is not panesl and extension is .jpg and file name is either "collapse_blue.jpg" or "expand_blue.jpg"
                            }
                            else if (TaltanorMgmt.count_ratings == 0 && ext == ".gif" && file.Name == "stars.gif")
                            {
                                //Do not copy pictorial rating star if rating does not present
                            }
                            else if (Program.countRadio == 0 && file.Name == "radiobuttonfunctions.js")
                            {
                                //Do not copy radio button functions if radio does not present
                            }
                            else if (Program.countRadio >= 1 && file.Name == "radiobuttonfunctions.js" && !Program.calculations)
                            {
                                //Do not copy radio button functions if calculations flag is disabled
                            }
                            else if(file.Name == "Thumbs.db")
                            {
                                //Do not copy "Thumbs.db"
                            }
                            else
                            {
                                // Only files that no earlier rule skipped reach this point.
                                // wizardstyle.css gets here only in wizard style or with the
                                // btn-bg_boxed.png box image. radiobuttonfunctions.js gets here
                                // only when radio buttons exist and calculations are on.
                                if (islocal)
                                {
                                    if ((ext == ".js" || ext == ".css") && file.Name != "swfobject.js")
                                    {
                                        // Do the compression of the File only if not there in final output target else do a simple file copy
                                        if (!System.IO.File.Exists(finaloutputpath + "\\" + file.Name))
                                        {
                                            if (pagestyle == "wizard" && file.Name == "wizardstyle.css")
                                            {
                                                TaltanorUtility.CompressFile(apppath + "\\" + file.Name, finaloutputpath + "\\" + file.Name);
                                            }
                                            else
                                            {
                                                TaltanorUtility.CompressFile(apppath + "\\" + file.Name, finaloutputpath + "\\" + file.Name);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        File.Copy(apppath + "\\" + file.Name, finaloutputpath + "\\" + file.Name);
                                    }
                                }
                                else
                                {
                                    File.Copy(apppath + "\\" + file.Name, finaloutputpath + "\\" + file.Name);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
        }
        /// <summary>
        /// Converts a BMP image to JPEG, and a PNG or any other image that is not JPEG, GIF or TIFF
        /// to GIF. It saves the new file beside the original and renames every mention in
        /// Program.sbTemplate. For example, "logo.png" is saved as "logo.gif" and that name is
        /// returned, while "photo.jpeg" is returned unchanged because its extension contains JP.
        /// Failure gives an empty string.
        /// </summary>
        static string ChangeImageFormat(string imgname, string imagepath)
        {
            string finalimagename = string.Empty;
            try
            {
                // Backslashes become the platform's separator, so the path also works where / is
                // used.
                imagepath = imagepath.Replace('\\', Path.DirectorySeparatorChar);
                Bitmap bm = new Bitmap(imagepath + Path.DirectorySeparatorChar + imgname);
                // The extension is upper-cased, so the checks below match any letter case.
                string type = Path.GetExtension(imgname).ToUpper();
                if (type.Contains("BMP"))
                {
                    finalimagename = Path.GetFileNameWithoutExtension(imgname) + ".jpg";
                    // imagepath already ends with a separator, so none is added here.
                    bm.Save(imagepath + finalimagename, ImageFormat.Jpeg);
                    // StringBuilder.Replace changes every occurrence of the old name in the shared
                    // template, so generated markup points at the converted file.
                    Program.sbTemplate.Replace(imgname, finalimagename);
                }
                else if (type.Contains("PNG"))
                {
                    finalimagename = Path.GetFileNameWithoutExtension(imgname) + ".gif";
                    bm.Save(imagepath + finalimagename, ImageFormat.Gif);
                    Program.sbTemplate.Replace(imgname, finalimagename);
                }
                else if (!type.Contains("JP") && !type.Contains("GIF") && !type.Contains("TIF"))
                {
                    finalimagename = Path.GetFileNameWithoutExtension(imgname) + ".gif";
                    bm.Save(imagepath + finalimagename, ImageFormat.Gif);
                    Program.sbTemplate.Replace(imgname, finalimagename);
                }
                else
                {
                    finalimagename = imgname;
                }
                return finalimagename;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }
    }
}
