using System;
using System.Text;
using System.Text.RegularExpressions;
using TaltanorUtil;

namespace Taltanor.WebChart.OFC.Util
{
    /// <summary>
    /// Turns a spreadsheet number format into JavaScript label settings for the x, y or y2 axis.
    /// </summary>
    public static class LabelDataFormat
    {
        /// <summary>
        /// OFC Label Format
        /// </summary>
        /// <param name="strFormatString"></param>
        /// <param name="strAxis">strAxis: 적용되어질 축이름:x,y,y2</param>
        /// <returns></returns>
        public static string PrettyString(string strFormatString, string strAxis)
        {
            // number - text - pointSize - color - right - posfix
            // #,##0 - null - null - null - string.Empty - string.Empty
            // ＼#,##0 - \#,##0 - null - null - right - null
            // $#,##0 - $#,##0 - null - null - right - null
            if (!string.IsNullOrEmpty(strFormatString))
            {
                if (AxisLabelFormatStringParser.IsNumber(strFormatString) || AxisLabelFormatStringParser.IsPercentage(strFormatString))
                {
                    return PrettyNumber(strFormatString, strAxis);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Example: "$#,##0.00" on axis "y" gives label text "$#val#" and num_round 2.
        /// </summary>
        public static string PrettyNumber(string strFormatString, string strAxis)
        {
            StringBuilder sbSnippet = new StringBuilder();
            if (!string.IsNullOrEmpty(strFormatString))
            {
                string strPostfix;
                string strValue = "#val#";
                strFormatString = strFormatString.Trim();

                // The same out variable holds the prefix first and the suffix after, so the prefix
                // must be applied before the second parse overwrites it.
                if (AxisLabelFormatStringParser.tryParsePrefix(strFormatString, out strPostfix))
                {
                    strValue = strPostfix + strValue;
                }
                if (AxisLabelFormatStringParser.tryParsePostfix(strFormatString, out strPostfix))
                {
                    strValue += strPostfix;
                }
                // {"text": "#val#%"} 
                string strValueText = string.Format("obj{0}Text", strAxis);
                sbSnippet.AppendFormat("var {0} = {{}};", strValueText);
                sbSnippet.AppendFormat("{0}[\"text\"]=\"{1}\";", strValueText, strValue);
                // Assumes a JavaScript variable named obj{axis}axis already exists in the emitted
                // script.
                sbSnippet.AppendFormat("obj{0}axis[\"labels\"]={1};", strAxis, strValueText);

                int decimalPoint;
                // num_round is written only for formats with at least one zero after a dot.
                if (AxisLabelFormatStringParser.tryParseDecimal(strFormatString, out decimalPoint))
                {
                    sbSnippet.AppendFormat("obj{0}axis[\"num_round\"]={1};", strAxis, decimalPoint); //유효 자리수
                }
            }
            return sbSnippet.ToString();
        }
        public static string PrettyDate(string strFormatString, string strAxis)
        {
            return "";
        }
    }

    /// <summary>
    /// Regex helpers that pull pieces out of spreadsheet number formats.
    /// </summary>
    public class AxisLabelFormatStringParser
    {
        #region regex
        // 소숫점: .00 --> 2 
        private const string rexDecPoint = @"(?<point>((?<=\.)0+))";
        //Symbol, currency, percent signs...
        private const string rexPrefix0 = @"(?<csymbol>\p{Sc})";
        //Named currency
        private const string rexPrefix1 = @"(?<cname>(?<=\$)\w+)";
        //여분의 부호: "#,##0.00 원" --> " 원"
        private const string rexPostfix = @"(?<posfix>(?<=\d|#)\W$|[^\W\d]+$)";
        //comma: "#,##0.00" -->2
        private const string rexComma = @"(?<comma>((?<=,)#+.))";
        private const string rexNumber = @"(?<number>#)";
        private const string rexPercentage = @"(?<percentage>%)";
        #endregion

        #region tryParseDecimal(string strValue, out int intNum)
        /// <summary>
        /// return decimal point
        /// </summary>
        /// <param name="strValue">#,##0.00</param>
        /// <param name="intNum">2</param>
        /// <returns></returns>
        public static bool tryParseDecimal(string strValue, out int intNum)
        {
            // Counts the zeros right after the first dot: ".00" gives 2, a format without a dot
            // gives 0 and false.
            intNum = 0;
            Match m = Regex.Match(strValue, rexDecPoint);
            intNum = m.Groups["point"].Length;
            if (intNum > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region tryParseComma
        /// <summary>
        /// return number of comma
        /// </summary>
        /// <param name="strValue"> #,##0.00</param>
        /// <param name="intNum"> 0</param>
        /// <returns></returns>
        public static bool tryParseComma(string strValue, out int intNum)
        {
            intNum = 0;
            Match m = Regex.Match(strValue, rexComma);
            // Measures the first comma's run of "#" plus one following character: "#,##0" gives 3.
            intNum = m.Groups["comma"].Length;
            if (intNum > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region tryParsePrefix(string strValue, out string strPrefix)
        /// <summary>
        /// return prefix string
        /// </summary>
        /// <param name="strValue"># ,##0.00 원 --> 원</param>
        /// <param name="strPrefix">없으면 string.Empty</param>
        /// <returns></returns>
        public static bool tryParsePrefix(string strValue, out string strPrefix)
        {
            strPrefix = string.Empty;
            // A word after "$" wins over a bare currency symbol, so "$USD#" gives "USD"; otherwise
            // the first currency sign is used.
            Match m = Regex.Match(strValue, rexPrefix1);
            string strRes = m.Groups["cname"].ToString();
            if (strRes.Length == 0)
            {
                m = Regex.Match(strValue, rexPrefix0);
                strRes = m.Groups["csymbol"].ToString();
            }
            if (strRes.Length > 0)
            {
                strPrefix = strRes;
                return true; // Prefix를 찾았음.
            }
            return false; // Prefix를 찾지 못했음.
        }
        #endregion

        #region tryParsePostfix(string strValue, out string strPostfix)
        /// <summary>
        /// return "원"
        /// </summary>
        /// <param name="strValue">#, ##0.00 원</param>
        /// <param name="strPostfix"></param>
        /// <returns></returns>
        public static bool tryParsePostfix(string strValue, out string strPostfix)
        {
            strPostfix = string.Empty;
            // Matches one non-word character after a digit or "#" at the end, or a trailing word
            // without digits; "#,##0 원" gives "원" and "#,##0.00" gives none.
            Match m = Regex.Match(strValue, rexPostfix);
            Group cGroup = m.Groups["posfix"];
            if (cGroup.Length > 0)
            {
                strPostfix = cGroup.ToString();
                return true; // Posfix를 찾았음.
            }
            return false; // Posfix를 찾지 못했음.
        }
        #endregion

        #region IsNumber(string strValue)
        /// <summary>
        /// Number 표현 방식
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static bool IsNumber(string strValue)
        {
            // True if the format contains at least one "#"; formats such as "0.00" alone return
            // false.
            Match m = Regex.Match(strValue, rexNumber);
            int nCnt = m.Groups["number"].Captures.Count;
            if (nCnt > 0) return true;
            return false;
        }
        #endregion

        #region IsPercentage(string strValue)
        /// <summary>
        /// Percentage 표현 방식
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static bool IsPercentage(string strValue)
        {
            // 예: 0%, 0.0%
            Match m = Regex.Match(strValue, rexPercentage);
            // True for any "%" anywhere in the format, for example "0.0%".
            int nCnt = m.Groups["percentage"].Captures.Count;
            if (nCnt > 0) return true;
            return false;
        }
        #endregion
    }
}
