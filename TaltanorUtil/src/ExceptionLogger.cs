using System;
using System.Text;

namespace TaltanorUtil
{
    public abstract class ExceptionLogger
    {
        /// <summary>
        /// Build readable detail description
        /// </summary>
        /// <param name="ex">Exception caused problem</param>
        /// <returns>Exception description</returns>
        public static string BuildExceptionDescription(Exception ex)
        {
            // Arguments are placed by index: type name, then message text, source, and the
            // HTML-broken stack list.
            return string.Format("Unhandled {2}: {0}<br /><br />Source: {3}<br /><br />{1}",
                                    ex.ToString(),
                                    GetStackTrace(ex).Replace("\n", "<br />"),
                                    ex.GetType().FullName,
                                    ex.Source);
        }

        /// <summary>
        /// Grab exception and save them to debug file
        /// Any problem in dll should be written here
        /// </summary>
        /// <param name="exc">Fetched exception</param>
        public static void UnexpectedException(Exception exc)
        {
            // Logging must not throw back into the caller, so every failure here is swallowed.
            try
            {
                //If there is an exception and it's
                //not a ThreadAbortException, which we can't
                //handle anyway
                if (exc != null && !(exc is System.Threading.ThreadAbortException))
                {
                    // Get Exception description
                    string exceptiondetail = BuildExceptionDescription(exc);

                    // Turns the HTML breaks back into newlines for the text log.
                    exceptiondetail = exceptiondetail.Replace("<br />", "\n");

                    // Write info to log
                    TaltanorErrorRedirect.WriteErrorEntry(null, exceptiondetail, "warning");
                }
            }
            catch (Exception)
            {
                //Nothing
            }
        }

        /// <summary>
        /// Retrieve only stack trace from exception
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        static string GetStackTrace(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            Exception cause = ex;

            // Walks at most 20 inner exceptions so a long or looping chain cannot run forever.
            for (int i = 0; (cause != null && i < 20); ++i)
            {
                sb.AppendLine(string.Format("{0}: {1}", cause.GetType().FullName, cause.Message));
                sb.AppendLine(cause.StackTrace);
                sb.AppendLine("");
                cause = cause.InnerException;
            }

            return sb.ToString();
        }


    }


}
