/*
 * Maps the framework selected in AppContext to the relative path of its HTML page template, and
 * returns an empty string for any other framework.
 */
namespace BelroNor.IPhone.Util
{
    /// <summary>
    /// Config
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// These relative paths resolve against the process's current directory, not against this
        /// assembly's location.
        /// </summary>
        private const string _jqtouchTemplatePath = @".\..\MobileSupportFiles\iPhone\template\jqtouch-html-page.dat";
        private const string _iwebkitTemplatePath = @".\..\MobileSupportFiles\iPhone\template\iwebkit-html-page.dat";

        /// <summary>
        /// Get HTML Template
        /// </summary>
        /// <returns></returns>
        public static string GetTemplate()
        {

            switch (AppContext.FrameWork)
            {
                case MobileWebFramework.JQTouch:
                    return _jqtouchTemplatePath;
                case MobileWebFramework.IWebKit:

                    return _iwebkitTemplatePath;
                default:
                    return string.Empty;
            }

        }
    }
}
