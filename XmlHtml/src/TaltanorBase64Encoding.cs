/*
 * Converts between a file on disk and its Base64 text. One method decodes a Base64 string into
 * DecodedFolder.zip in the temp folder, and the other reads a whole file and writes its Base64
 * encoding to a text file. Neither method throws to its caller, because every exception is logged
 * through TaltanorError as a warning.
 */
using System;
using System.Text;
using System.IO;
using TaltanorUtil;

namespace XmlHtml
{
    public static class TaltanorBase64Encoding
    {
        /// <summary>
        /// Decode the string to the Zip file
        /// </summary>
        /// <param name="encodedcontent">Base64 content of the zip file</param>
        public static void DecodeWithString(string encodedcontent)
        {	
		    //Start the decoding process into a byte array
		    try
            {
                // Malformed Base64 makes this throw before any file is created, so an older
                // DecodedFolder.zip is left as it was.
                byte[] byteArray = Convert.FromBase64String(encodedcontent);
                // FileMode.Create overwrites the same fixed temp path on each call, so only the
                // latest decode is kept.
                FileStream outFile = new FileStream(Path.GetTempPath() + "\\DecodedFolder.zip", FileMode.Create, FileAccess.Write);
                outFile.Write(byteArray, 0, byteArray.Length);
                outFile.Close();
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
        }

        public static void EncodeWithString(string zipfilename, string outputfilename)
        {
            try
            {
                byte[] byteArray;
                FileStream fil = new FileStream(zipfilename, FileMode.Open, FileAccess.Read);
                // The buffer is sized to the file's length, so the whole file is held in memory at
                // once.
                byteArray = new byte[fil.Length];
                fil.Read(byteArray, 0, (int)fil.Length);
                fil.Close();
                string encoded_string = System.Convert.ToBase64String(byteArray, 0, byteArray.Length);
                // ASCII is enough because Base64 output contains only ASCII characters, and false
                // replaces any existing output file.
                StreamWriter outfile = new StreamWriter(outputfilename, false, System.Text.Encoding.ASCII);
                outfile.Write(encoded_string);
                outfile.Close();
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
            }
        }
    }
}
