using System.Text.RegularExpressions;

namespace BelroNor.IPhone.Util
{
    public static class RegexHelper
    {
        /// <summary>
        /// 檢查是否有Span Tag包含Img Tag
        /// </summary>
        /// <param name="strValue">html</param>
        /// <returns></returns>
        public static bool IsSpanContainImage(string strValue)
        {
            // 檢查是否有Span Tag包含Img Tag
            Regex containImgRx = new Regex(@"<span\b[^>]*><img\b[^>]*></span>");

            return containImgRx.IsMatch(strValue);
        }
    }
}
