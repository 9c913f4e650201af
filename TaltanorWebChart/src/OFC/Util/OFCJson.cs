/*
 * Turns a block of JavaScript variable declarations into one JSON object text. stringify first
 * fills a fixed table from declaration name to lookup pattern, then stores a copy of the input
 * with spaces around '=' removed in shared static state. It then finds every 'var name=' in the
 * input and, for each name, runs that name's pattern through tryGetValue against the stored copy.
 * Values are copied verbatim except that parentheses become square brackets, so Array(...) and
 * RegExp(...) arguments turn into JSON arrays. The static fields are shared by every call, so
 * tryGetValue only sees the text from the latest stringify.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Taltanor.WebChart.Util;
using Taltanor.WebChart.OFC.Util;

namespace Taltanor.WebChart.OFC.Util
{
    public class OFCJson
    {

        /// <summary>
        /// 回答候補の正規表現
        /// </summary>
        private const string REGEX_eeisus = @"(?<=eeisus=)[^=]+(?=;)";
        /// <summary>
        /// Each pattern yields the text after its name and '=' (plus 'new RegExp' or 'new Array'
        /// where given) up to a semicolon, with no '=' inside; e.g. var eedec="."; gives ".".
        /// </summary>
        private const string REGEX_eetrue = @"(?<=eetrue=)[^=]+(?=;)";
        private const string REGEX_eefalse = @"(?<=eefalse=)[^=]+(?=;)";
        private const string REGEX_eedec = @"(?<=eedec=)[^=]+(?=;)";
        private const string REGEX_eeth = @"(?<=eeth=)[^=]+(?=;)";
        private const string REGEX_eedecreg = @"(?<=eedecreg=new RegExp)[^=]+(?=;)";
        private const string REGEX_eethreg = @"(?<=eethreg=new RegExp)[^=]+(?=;)";
        private const string REGEX_eecurrencyreg = @"(?<=eecurrencyreg=new RegExp)[^=]+(?=;)";
        private const string REGEX_eepercentreg = @"(?<=eepercentreg=new RegExp)[^=]+(?=;)";
        private const string REGEX_fmtdaynamesshort = @"(?<=fmtdaynamesshort=new Array)[^=]+(?=;)";
        private const string REGEX_fmtdaynameslong = @"(?<=fmtdaynameslong=new Array)[^=]+(?=;)";
        private const string REGEX_fmtmonthnamesshort = @"(?<=fmtmonthnamesshort=new Array)[^=]+(?=;)";
        private const string REGEX_fmtmonthnameslong = @"(?<=fmtmonthnameslong=new Array)[^=]+(?=;)";
        private const string REGEX_fmtstrings = @"(?<=fmtstrings=new Array)[^=]+(?=;)";
        private const string REGEX_fmtdate6 = @"(?<=fmtdate6=new Array)[^=]+(?=;)";
        private const string REGEX_fmtdate7 = @"(?<=fmtdate7=new Array)[^=]+(?=;)";
        private const string REGEX_fmtdate8 = @"(?<=fmtdate8=new Array)[^=]+(?=;)";
        /// <summary>
        /// 一覧を取得する正規表現
        /// </summary>
        private const string REGEX_list = @"(?<=var)[^=]+(?=\=)";

        /// <summary>
        /// Keyed by 'REGEX_' plus the declaration name; filled once by Init and kept for the life
        /// of the process.
        /// </summary>
        static IDictionary<string, string> _dicExpression = new Dictionary<string, string>();

        /// <summary>
        /// Set by stringify and read by tryGetValue; it is null until stringify first runs, and
        /// Regex.Match throws on a null input.
        /// </summary>
        static string _RawString;

        private static void Init()
        {
            // The count check makes repeated calls a no-op; without it Add would throw on the
            // duplicate keys.
            if (_dicExpression.Count > 0) return;

            _dicExpression.Add("REGEX_eeisus" , REGEX_eeisus);
            _dicExpression.Add("REGEX_eetrue" , REGEX_eetrue);
            _dicExpression.Add("REGEX_eefalse" , REGEX_eefalse);
            _dicExpression.Add("REGEX_eedec" , REGEX_eedec);
            _dicExpression.Add("REGEX_eeth" , REGEX_eeth);
            _dicExpression.Add("REGEX_eedecreg" , REGEX_eedecreg);
            _dicExpression.Add("REGEX_eethreg" , REGEX_eethreg);
            _dicExpression.Add("REGEX_eecurrencyreg" , REGEX_eecurrencyreg);
            _dicExpression.Add("REGEX_eepercentreg" , REGEX_eepercentreg);
            _dicExpression.Add("REGEX_fmtdaynamesshort" , REGEX_fmtdaynamesshort);
            _dicExpression.Add("REGEX_fmtdaynameslong" , REGEX_fmtdaynameslong);
            _dicExpression.Add("REGEX_fmtmonthnamesshort" , REGEX_fmtmonthnamesshort);
            _dicExpression.Add("REGEX_fmtmonthnameslong" , REGEX_fmtmonthnameslong);
            _dicExpression.Add("REGEX_fmtstrings" , REGEX_fmtstrings);
            _dicExpression.Add("REGEX_fmtdate6" , REGEX_fmtdate6);
            _dicExpression.Add("REGEX_fmtdate7" , REGEX_fmtdate7);
            _dicExpression.Add("REGEX_fmtdate8", REGEX_fmtdate8);
        }

        public static bool tryGetValue(string strREGEXexpression, out string strValue)
        {

            strValue = null;
            System.Text.RegularExpressions.Match mch = System.Text.RegularExpressions.Regex.Match(_RawString, strREGEXexpression);
            if (mch.Success)
            {
                strValue = mch.ToString();
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Json形式へ変換
        /// </summary>
        /// <param name="strRawString"></param>
        /// <returns></returns>
        public static string stringify(string strRawString)
        {

            Init();

            // Spaces around "=" are dropped, so "var eedec = ..." is read like "var eedec=...".
            _RawString = System.Text.RegularExpressions.Regex.Replace(strRawString, @"\s*=\s*", "=");
            StringBuilder sbOut = new StringBuilder();
            sbOut.Append("{");
            // Names are taken from the unmodified input and trimmed below, e.g. 'var eedec = 1;'
            // gives ' eedec ' and then eedec.
            System.Text.RegularExpressions.MatchCollection mchc = System.Text.RegularExpressions.Regex.Matches(strRawString, REGEX_list);
            int listcount = mchc.Count;
            int listCount = 0;
            foreach (System.Text.RegularExpressions.Match m in mchc)
            {
                string strJstrName = m.ToString().Trim();

                string strHitREGEX = string.Format("REGEX_{0}", strJstrName);

                // Every declared name must have an entry in the table, or the indexer throws
                // KeyNotFoundException.
                string strSearchPattern = _dicExpression[strHitREGEX];
                string strJstValue;
                listCount++;

                // A name whose value pattern finds nothing is skipped, so no key is written for
                // it.
                if (tryGetValue(strSearchPattern, out strJstValue))
                {
                    // A comma follows every value except the last declaration's; e.g. var
                    // eedec=".";var fmtstrings=new Array("a"); gives
                    // {"eedec":".","fmtstrings":["a"]}.
                    if (listCount < listcount) sbOut.AppendFormat("\"{0}\":{1},",
                         strJstrName, strJstValue.Replace("(", "[").Replace(")", "]"));
                    else sbOut.AppendFormat("\"{0}\":{1}",
                         strJstrName, strJstValue.Replace("(", "[").Replace(")", "]"));
                }
            }
            // A comma left after the last value found, when later declarations had none, is dropped.
            if (sbOut[sbOut.Length - 1] == ',') sbOut.Length--;
            sbOut.Append("}");
            return sbOut.ToString();
        }
    }
}
