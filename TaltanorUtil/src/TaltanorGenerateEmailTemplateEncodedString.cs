using System;
using System.IO;
using System.Text;

namespace TaltanorUtil
{
    /// <summary>
    /// This class contains methods and properties that are required to generate templateEncoded string.
    /// </summary>
    public static class TaltanorGenerateEmailTemplateEncodedString
    {
        /// <summary>
        /// This method is used for generating templateEncoded string.
        /// </summary>
        /// <param name="inputpath">This object holds the path where the srt and html files are present.</param>
        /// <param name="filename">This object holds the name of the smartsubmit.srt file.</param>
        /// <param name="outputPathName">SmartViewservice output path.</param>
        /// <param name="sbTemplate">SmartViewservice sbTemplate output stringbuilder</param>
        /// <param name="totalimagesizeallowed">SmartViewservice allowed max image size</param>
        public static string GetEmailTemplateEncodedString(string inputpath, string filename, string outputPathName, string sbTemplate, string totalimagesizeallowed)
        {
            // An empty string is returned when any step fails; the catch block records the
            // failure as a warning in the error report.
            string templateEncodedString = string.Empty;
            try
            {
                string requestID = filename;
                // The request ID comes from the file name, so two calls with the same name share
                // this folder, and the File.Copy calls overwrite what an earlier run left there.
                Directory.CreateDirectory(outputPathName + "\\" + requestID + "_template");                
                string templateoutputpath = outputPathName + "\\" + requestID + "_template\\";
                // When the total image size is over the allowed limit, no input images are copied
                // and only a warning is recorded, but the template is still packaged.
                bool imagesizesAllowed = TaltanorUtility.CheckImageSizes(totalimagesizeallowed, inputpath);
                if (imagesizesAllowed)
                {
                    DirectoryInfo inputDirInfo = new DirectoryInfo(inputpath);        
                    FileInfo[] fileInfo = inputDirInfo.GetFiles("*.*");
                    for (int i = 0; i < fileInfo.Length; i++)
                    {
                        FileInfo finfo = fileInfo[i];
                        string imageMimeType = TaltanorUtility.GetMimeType(finfo.FullName);
                        // Only files whose MIME type starts with "image" are copied. For example,
                        // "image/png" passes and "text/html" does not.
                        string imageMimeTypeHeader = imageMimeType.Split('/')[0].ToLower();
                        if (imageMimeTypeHeader == "image")
                        {
                            File.Copy((inputpath + "\\" + finfo.Name), (templateoutputpath + finfo.Name), true);
                        }
                    }

                }
                else
                {
                    TaltanorError.WriteErrorEntry(null, "All images have been removed from the Advanced Submit Service to make the submitting faster.  The user will still see all images.", "warning");
                }
                // The template file is named after the request ID plus ".template", so it lands
                // next to the copied images inside the zip folder.
                FileStream templatestream = new FileStream(templateoutputpath + filename + ".template", FileMode.Create);
                StreamWriter templatewriter = new StreamWriter(templatestream);
                templatewriter.Write(sbTemplate);
                templatewriter.Close();
                templatestream.Close();
                // The path is resolved against the process working directory, not the assembly
                // location, so a missing templateimages folder makes GetFiles throw and the whole
                // method return empty.
                DirectoryInfo currentDir = new DirectoryInfo(".");
                string workingdir = currentDir.FullName;
                DirectoryInfo templateImagesDirInfo = new DirectoryInfo(workingdir + "\\templateimages\\");
                FileInfo[] cFileInfo = templateImagesDirInfo.GetFiles("*.*");
                for (int i = 0; i < cFileInfo.Length; i++)
                {
                    FileInfo finfo = cFileInfo[i];
                    // An image in templateimages with the same name as a copied input image
                    // replaces it.
                    File.Copy((workingdir + "\\templateimages\\" + finfo.Name), (templateoutputpath + finfo.Name), true);
                }
                // The staging folder is zipped before it is deleted. Reversing these two steps
                // would leave nothing to zip.
                TaltanorZip.ZipFiles(outputPathName + "\\" + requestID + "_template", outputPathName + "\\" + requestID + "_template.zip");
                System.IO.Directory.Delete(outputPathName + "\\" + requestID + "_template", true);
                // The Base64 text is written to a file with a .zip extension, but it holds ASCII
                // text, not a zip archive.
                EncodeWithString(outputPathName + "\\" + requestID + "_template.zip", outputPathName + "\\" + requestID + "_templateEncoded.zip");
                templateEncodedString = File.ReadAllText(outputPathName + "\\" + requestID + "_templateEncoded.zip");
                // A newline is inserted after every 256 characters of Base64. Since the insert
                // grows the string, the loop index then points at the new "\n", and counting
                // resumes after it.
                int c = 0;
                for (int i = 0; i < templateEncodedString.Length; i++)
                {
                    c++;
                    if (c != 256)
                    {
                        continue;
                    }
                    // For example, a 600-character string gets breaks after characters 256 and
                    // 512, giving lines of 256, 256 and 88 characters.
                    templateEncodedString = templateEncodedString.Insert(i, "\n");
                    c = 0;
                }
                // The temporary files are deleted only on success. After an exception they stay in
                // the output folder.
                File.Delete(outputPathName + "\\" + requestID + "_templateEncoded.zip");
                File.Delete(outputPathName + "\\" + requestID + "_template.zip");
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
            return templateEncodedString;
        }

        /// <summary>
        /// This method will copy the input images from input path to the output path as BMP, PNG, GIF all other
        /// images will be converted to jpg and copied to output path
        /// </summary>
        /// <param name="inputpath">this variable holds the inputpath</param>
        /// <param name="outputpath">this variable holds the outputpath</param>
        /// <param name="convertimage">
        /// this variable will determine whether the image
        /// need to convert or not
        /// </param>
        public static void CopyInputImages(string inputpath, string outputpath, bool convertimage)
        {
            try
            {
                // The list starts empty and nothing is added before the loop, so the loop body
                // never runs as shown.
                System.Collections.Generic.List<string> imagesfileList = new System.Collections.Generic.List<string>();
                foreach (string img in imagesfileList)
                {
                    {
                        if (!File.Exists(outputpath + "\\" + img))
                        {
                            if (convertimage)
                            {
                                // An empty name comes back when the conversion fails, and the copy
                                // below then targets the input folder itself and throws into the
                                // warning handler.
                                string imagename = ChangeImageFormat(img, inputpath + "\\");
                                if (!File.Exists(outputpath + "\\" + imagename))
                                {
                                    File.Copy((inputpath + "\\" + imagename), (outputpath + "\\" + imagename));
                                }
                            }
                            else
                            {
                                File.Copy((inputpath + "\\" + img), (outputpath + "\\" + img));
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
        /// This method will convert the image format to gif,
        /// mainly required when the image format is bmp.
        /// </summary>
        private static string ChangeImageFormat(string imgname, string imagepath)
        {
            string newImageName = string.Empty;
            try
            {
                // The Bitmap is never disposed, so the source file may stay locked until
                // finalization.
                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(imagepath + "\\" + imgname);
                // The extension is matched by substring. "JPG", "JPEG" and "JPE" all count as
                // JPEG, and "TIFF" counts as TIF.
                string ext = Path.GetExtension(imgname).ToUpper();
                if (ext.Contains("BMP"))
                {
                    newImageName = Path.GetFileNameWithoutExtension(imgname) + ".jpg";
                    // The path is simply concatenated, so imagepath must already end in a
                    // separator, as CopyInputImages ensures.
                    bmp.Save(imagepath + newImageName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else if (ext.Contains("PNG"))
                {
                    newImageName = Path.GetFileNameWithoutExtension(imgname) + ".gif";
                    bmp.Save(imagepath + newImageName, System.Drawing.Imaging.ImageFormat.Gif);
                }
                else if (!(ext.Contains("JP") || ext.Contains("GIF") || ext.Contains("TIF")))
                {
                    newImageName = Path.GetFileNameWithoutExtension(imgname) + ".gif";
                    bmp.Save(imagepath + newImageName, System.Drawing.Imaging.ImageFormat.Gif);
                }
                else
                {
                    newImageName = imgname;
                }

                return newImageName;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// This method is used for encoding the file contents into string
        /// </summary>
        /// <param name="zipfilename">Name/Path of the full file name to encode</param>
        /// <param name="outputfilename">outputfilename</param>
        public static void EncodeWithString(string zipfilename, string outputfilename)
        {
            try
            {
                byte[] bdata;
                FileStream fsdata = new FileStream(zipfilename, FileMode.Open, FileAccess.Read);
                bdata = new byte[fsdata.Length];
                // A single Read call with an int cast is used, which assumes the file is under 2
                // GB and read in full.
                fsdata.Read(bdata, 0, (int)fsdata.Length);
                // close the file as we don't need it anymore!!
                fsdata.Close();
                string sdata;
                sdata = Convert.ToBase64String(bdata, 0, bdata.Length);
                // ASCII is enough because Base64 output contains only ASCII characters.
                StreamWriter swdata = new StreamWriter(outputfilename, false, Encoding.ASCII);
                swdata.Write(sdata);
                swdata.Close();
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
        }
    }
}
