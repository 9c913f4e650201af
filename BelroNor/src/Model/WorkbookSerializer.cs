/*
 * Reads a workbook from a UTF-8 XML file. A read error is logged and rethrown.
 */
namespace BelroNor.Model
{
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using TaltanorUtil;

    public static class WorkbookSerializer
    {
        #region public Methods

        public static workbook GetWorkbook(string strXmlPath)
        {
            string strXmlCell = string.Empty;
            try
            {
                strXmlCell = File.ReadAllText(strXmlPath, System.Text.Encoding.UTF8);
            }
            catch (Exception exp)
            {
                TaltanorError.WriteErrorEntry(null, exp.ToString(), "Error");
                throw exp;
            }


            workbook app = MyXmlSerializer<workbook>.FromXmlString(strXmlCell, string.Empty);
            if (app == null)
            {
                // When parsing yields null, the whole folder that holds the XML file is deleted
                // recursively before the exception is thrown.
                Directory.Delete(Path.GetDirectoryName(strXmlPath), true);
                throw new Exception("Workbook is NULL.");
            }

            return app;
        }

        #endregion
    }
}
