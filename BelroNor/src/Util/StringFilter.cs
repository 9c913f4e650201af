namespace BelroNor.Util
{
    using System.Text.RegularExpressions;

    public static class StringFilter
    {
        /// <summary>
        /// 消除特定標籤的額外符號
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns></returns>
        public static string CleanTag(string value)
        {
            // clean attributes' value

            // 空值的樣式如 attrib='' 或 attrib=""
            string pattern = @"\w*\s?=\s?('\s?'|""\s?"")";
            string result = Regex.Replace(value, pattern, new MatchEvaluator(NullSpace));

            // 兩個以上(含)連續的空格
            pattern = @"\s{2,}";
            result = Regex.Replace(result, pattern, new MatchEvaluator(SingleSpace));

            // clean tag
            pattern = @"\s*(?=\>)";
            result = Regex.Replace(result, pattern, new MatchEvaluator(NullSpace));

            return result;
        }

        /// <summary>
        /// Match and replace with Null String
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private static string NullSpace(Match match)
        {
            return "";
        }

        /// <summary>
        /// Match and replace with single space
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private static string SingleSpace(Match match)
        {
            return " ";
        }

    }
}
