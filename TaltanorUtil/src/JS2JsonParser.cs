/*
 * Converts JavaScript source that assigns locale formatting variables into a JSON object string.
 * stringify rebuilds a fixed list of key and pattern pairs and stores the input in a static field.
 * It then has tryGetValue match each pattern against that input. Each matched value has its
 * backslashes doubled and its parentheses turned into square brackets, so an Array(...) argument
 * list becomes a JSON array, and is appended as a key/value pair. Static fields hold the input and
 * the list between calls, so concurrent calls share them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace TaltanorUtil
{
    public class JS2JsonParser
    {
        #region[Regular expression]

        /// <summary>
        /// Each pattern captures the text after 'name=' up to the last ';' before the next '='. In
        /// eedec=".";eeth=","; the eedec value is "." because [^=]+ stops at the '=' of eeth and
        /// backtracks to the semicolon.
        /// </summary>
        const String REGEX_eeisus = "(?<=eeisus=)[^=]+(?=;)";
        const String REGEX_eetrue = "(?<=eetrue=)[^=]+(?=;)";
        const String REGEX_eefalse = "(?<=eefalse=)[^=]+(?=;)";
        const String REGEX_eedec = "(?<=eedec=)[^=]+(?=;)";
        const String REGEX_eeth = "(?<=eeth=)[^=]+(?=;)";
        /// <summary>
        /// The RegExp and Array patterns also pass over the 'new RegExp' or 'new Array' text, so
        /// the captured value starts with the opening parenthesis.
        /// </summary>
        const String REGEX_eedecreg = "(?<=eedecreg=new\\s+RegExp)[^=]+(?=;)";
        const String REGEX_eethreg = "(?<=eethreg=new\\s+RegExp)[^=]+(?=;)";
        const String REGEX_eecurrencyreg = "(?<=eecurrencyreg=new\\s+RegExp)[^=]+(?=;)";
        const String REGEX_eepercentreg = "(?<=eepercentreg=new\\s+RegExp)[^=]+(?=;)";
        const String REGEX_fmtdaynamesshort = "(?<=fmtdaynamesshort=new\\s+Array)[^=]+(?=;)";
        const String REGEX_fmtdaynameslong = "(?<=fmtdaynameslong=new\\s+Array)[^=]+(?=;)";
        const String REGEX_fmtmonthnamesshort = "(?<=fmtmonthnamesshort=new\\s+Array)[^=]+(?=;)";
        const String REGEX_fmtmonthnameslong = "(?<=fmtmonthnameslong=new\\s+Array)[^=]+(?=;)";
        const String REGEX_fmtstrings = "(?<=fmtstrings=new\\s+Array)[^=]+(?=;)";
        const String REGEX_fmtdate6 = "(?<=fmtdate6=new\\s+Array)[^=]+(?=;)";
        const String REGEX_fmtdate7 = "(?<=fmtdate7=new\\s+Array)[^=]+(?=;)";
        const String REGEX_fmtdate8 = "(?<=fmtdate8=new\\s+Array)[^=]+(?=;)";

        const String REGEX_list = "(?<=var)[^=]+(?=\\=)";
        #endregion

        static List<TaltanorRegex> _LstExpression;
        static string _RawString;
        /// <summary>
        /// Recreated on every stringify call; the order of this list sets the key order in the
        /// output.
        /// </summary>
        static void Init()
        {
            _LstExpression = new List<TaltanorRegex>();
            _LstExpression.Add(new TaltanorRegex("eeisus", REGEX_eeisus));
            _LstExpression.Add(new TaltanorRegex("eetrue", REGEX_eetrue));
            _LstExpression.Add(new TaltanorRegex("eefalse", REGEX_eefalse));
            _LstExpression.Add(new TaltanorRegex("eedec", REGEX_eedec));
            _LstExpression.Add(new TaltanorRegex("eeth", REGEX_eeth));
            _LstExpression.Add(new TaltanorRegex("eedecreg", REGEX_eedecreg));
            _LstExpression.Add(new TaltanorRegex("eethreg", REGEX_eethreg));
            _LstExpression.Add(new TaltanorRegex("eecurrencyreg", REGEX_eecurrencyreg));
            _LstExpression.Add(new TaltanorRegex("eepercentreg", REGEX_eepercentreg));
            _LstExpression.Add(new TaltanorRegex("fmtdaynamesshort", REGEX_fmtdaynamesshort));
            _LstExpression.Add(new TaltanorRegex("fmtdaynameslong", REGEX_fmtdaynameslong));
            _LstExpression.Add(new TaltanorRegex("fmtmonthnamesshort", REGEX_fmtmonthnamesshort));
            _LstExpression.Add(new TaltanorRegex("fmtmonthnameslong", REGEX_fmtmonthnameslong));
            _LstExpression.Add(new TaltanorRegex("fmtstrings", REGEX_fmtstrings));
            _LstExpression.Add(new TaltanorRegex("fmtdate6", REGEX_fmtdate6));
            _LstExpression.Add(new TaltanorRegex("fmtdate7", REGEX_fmtdate7));
            _LstExpression.Add(new TaltanorRegex("fmtdate8", REGEX_fmtdate8));
        }



        /// <summary>
        ///  Get last section of Regular Exporession 
        /// </summary> 
        public static bool tryGetValue(string strREGEXexpression, out string strValue)
        {
            strValue = null;
            // Reads _RawString, so it works only after stringify has set it; only the first match
            // counts.
            Match m = Regex.Match(_RawString, strREGEXexpression);
            if (m.Success)
            {
                strValue = m.ToString().Replace(@"\", @"\\"); // fix SIngle backward slash parse error
                return true;
            }
            else
                return false;
        }

        public static string stringify(string strRawString)
        {
            Init();

            _RawString = strRawString;

            StringBuilder pairs = new StringBuilder();

            string strRes = "{";

            try
            {
                foreach (TaltanorRegex expression in _LstExpression)
                {
                    // если последний
                    string strKey = expression.Key;

                    string strExpr = expression.Expression;

                    //get section
                    string strValue;

                    if (tryGetValue(strExpr, out strValue))
                    {
                        // Every pair ends with a comma; for eedecreg=new RegExp("x"); this appends
                        // "eedecreg":["x"], to the builder.
                        pairs.AppendFormat("\"{0}\":{1},", strKey, strValue.Replace("(", "[").Replace(")", "]"));
                    }
                }

                //Fix Last
                int lastComma = pairs.ToString().LastIndexOf(',');
                // When no pattern matched, LastIndexOf returns -1 and Remove throws, so the catch
                // leaves strRes as just '{'.
                strRes += pairs.ToString().Remove(lastComma, 1);
            }
            catch (Exception)
            {
            }



            // Appended after the try block, so input with no matches still yields "{}".
            strRes += "}";
            return strRes;
        }

    }
    
}
