/*
 * Supplies HTML pieces for a page: a full document skeleton with format slots, and opening and
 * closing tags for a titled, bordered section. Begin and End are used as a pair around each
 * section's content.
 */
namespace BelroNor.IPhone.Util.HTML
{
    /// <summary>
    /// EmailSubmitTemplate
    /// </summary>
    public static class EmailSubmitTemplate
    {
        /// <summary>
        /// Templete skeleton
        /// </summary>
        public static string Skeleton
        {
            get {
                // The placeholders are {0} for the title, {1} for style rules and {2} for the
                // body. Any literal brace added to this text must be doubled, or string.Format
                // throws.
                string strSkeleton =
                    @"<!DOCTYPE HTML PUBLIC '-//W3C//DTD XHTML 4.0 Transitional//EN'>
<html xmlns:v=""urn:schemas-microsoft-com:vml"" xmlns:o=""urn:schemas-microsoft-com:office:office"" xmlns:w=""urn:schemas-microsoft-com:office:word"" xmlns:m=""http://schemas.microsoft.com/office/2004/12/omml"" xmlns=""http://www.w3.org/TR/REC-html40"">
<head>
<META HTTP-EQUIV=""Content-Type"" CONTENT=""text/html; charset=UTF-8"" />
<title>{0}</title>
<style type=""text/css""> 
{1}
</style>
</head>
<body>
{2}
</body>
</html>"
;

                return strSkeleton;
            }
            
        }

        /// <summary>
        /// 回傳DIV開始的標記
        /// </summary>
        /// <returns>string Begin 標記</returns>
        public static string Begin(string sheetName)
        {
            // The name sits in a 90px-wide tab above a bottom border. The second outer div is left
            // open for the section content.
            string strBegin = string.Format(
                @"<div style=""border-bottom:5px solid #3465ce;overflow:hidden;"">
<div style=""background:#3465ce;color:#fff;padding:4px 10px;width:90px;font-family:Arial;font-weight:bold;"">&nbsp;{0}</div>
</div>
<div style=""border:1px solid #cccccc;padding:10px;"">", sheetName);
            return strBegin;
        }

        /// <summary>
        /// 回傳DIV結束的標記
        /// </summary>
        /// <returns>string End 標記</returns>
        public static string End()
        {
            // Closes the content div left open by Begin, so each Begin needs exactly one End.
            return @"</div>";
        }

    }
}
