using System;
using System.IO;

namespace TaltanorUtil
{
    /// <summary>
    /// This class will take care of writing the Errors to the File
    /// </summary>
    public static class TaltanorError
	{
       public static int msgid;
       /// <summary>
       /// Transaction IDs start at 55000 and go up by one for each message. All counters are
       /// process-wide statics and are never reset.
       /// </summary>
       public static int trid=55000;
       public static int infoid;
       public static int warningid;
       public static bool successstatus= true;
       public static result errResult = new result();


        static TaltanorError()
        {
            // Errors raised through TaltanorErrorRedirect are routed into this collector once the class
            // is first touched.
            TaltanorErrorRedirect.WriteErrorEntryFunction = new TaltanorErrorRedirect.WriteErrorEntryType(WriteErrorEntry);
        }

        public static void WriteErrorEntry(cell cll, Exception exc, string errortype)
        {
            WriteErrorEntry(cll, ExceptionLogger.BuildExceptionDescription(exc).Replace("<br />", "\n"), errortype);
        }

        /// <summary>
        /// This method will write the Error Information to the result object
        /// </summary>
        /// <param name="cll">This object holds the range information</param>
        /// <param name="errormsg">This object hold the actual error message</param>
        /// <param name="errortype">This object says the type of error error or warning</param>
        public static void WriteErrorEntry(cell cll, string errormsg, string errortype)
        {
            // A range is attached only when a cell is given. Otherwise the message has no
            // location.
            onecell o = new onecell();
            if (cll != null)
            { 
                o.col = cll.cc.ToString();
                o.row = cll.rr.ToString();
                o.sheet = cll.ss.ToString();
                o.Value = errormsg;
            }
            TaltanorUtil.message m = new message();
            msgid++;
            m.id = msgid.ToString();
            // The type is compared case-insensitively. Any value other than "warning" is recorded
            // as Error.
            if (errortype.ToUpper() == "WARNING")
            {
                m.severity = "Warning";
                warningid++;
            }
            else
            {
                m.severity = "Error";
            }
            m.trid = trid.ToString();
            // Only errors without a cell mark the run as failed. Cell-level errors leave
            // successstatus true.
            if (cll == null && errortype.ToUpper() == "ERROR")
            {
                successstatus = false;
            }
            if (cll != null)
            {
                m.ranges.Add(o);
            }
            m.Value = errormsg;
            errResult.messages.Add(m);
            trid = trid + 1;
        }

        /// <summary>
        /// This method will Generate the Error file, if the the Text Submit is failed i.e.,
        /// when the workbook contains some tables that have no records
        /// </summary>
        public static int GenerateErrorFile(string errfilename, string outputpath)
        {
            int result = 1;
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                //Creating the file status
                errResult.success.result = successstatus ? "1" : "0";
                errResult.summary.debug.count = "0";
                // The error and internal counts are 0 or 1 from the status flag, not the number of
                // errors logged.
                errResult.summary.error.count = successstatus ? "0" : "1";
                errResult.summary.information.count = infoid.ToString();
                errResult.summary.@internal.count = successstatus ? "0" : "1";
                errResult.summary.warning.count = (warningid.ToString());
                errResult.messages.count = (msgid.ToString());
                string serializedXML = MyXmlSerializer<result>.ToXmlString(errResult, true);

                string outputdir = Path.GetDirectoryName(errfilename);
                // A bare file name falls back to the directory part of outputpath. So outputpath
                // must name a file inside the target folder, since its own last segment is
                // dropped.
                if (string.IsNullOrEmpty(outputdir))
                {
                    outputdir = Path.GetDirectoryName(outputpath);
                }
                fs = new FileStream(outputdir + "\\" + Path.GetFileName(errfilename), System.IO.FileMode.Create);
                sw = new StreamWriter(fs);
                sw.Write(serializedXML);
                // 0 means success and 1 means failure. The default stays 1 if anything throws.
                result = 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("ENCOUNTERED AN ERROR DURING GENERATING ERROR FILE ITSELF. Error Message: ");
                Console.WriteLine(ex.Message);
                // This blocks waiting for console input, which halts an unattended process.
                Console.ReadLine();
            }
            finally
            {
                //Closing the file
                if (sw != null) sw.Close();
                if (fs != null) fs.Close();
            }
            return result;
        }

        public static void LogMXMLCompilerError(string errorDetails, string filePath, string fileName)
        {
            // An existing file with this name is overwritten.
            FileStream fs = new FileStream(filePath + "\\" + fileName, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            sw.Write(errorDetails);
            sw.Close();
            fs.Close();
        }
	}
}
