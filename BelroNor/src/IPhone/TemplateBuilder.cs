using TaltanorUtil;

namespace BelroNor.IPhone
{
    /// <summary>
    /// The submit template of the web app, made as TaltanorGenerateEmailTemplateEncodedString makes it.
    /// </summary>
    public static class TemplateBuilder
    {
        public static void CopyUserImages(string strSourcePath, string strFileName, string strTargetPath)
        {
            BelroNor.Util.FileManager.CopyImage(strSourcePath, strTargetPath);
        }

        public static string Create(string strFileName, string strTargetPath, string strTemplate)
        {
            return TaltanorGenerateEmailTemplateEncodedString.GetEmailTemplateEncodedString(strTargetPath, strFileName, strTargetPath, strTemplate, AppContext.TotalImagesSize);
        }
    }
}
