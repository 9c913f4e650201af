/*
 * Helpers that assemble fragments of JavaScript and HTML text for a Flash chart page from the
 * spreadsheet chart model. showHeadDiv opens the markup and a script element, other generators
 * emit axis bounds, series value arrays and category arrays, and the three-argument
 * showClosingScript ends a try block and the script element, so those two calls must bracket the
 * rest of the emitted script. Data strings pass through BuildDataRange, AppendQuote or
 * EscapeJsString before being spliced into string literals. Axis number formats are compared
 * against a list of named formats to pick label formatting commands.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Taltanor.WebChart.Util;

namespace Taltanor.WebChart.OFC.Util
{
    public static class OfcHelper
    {
        /// <summary>
        /// Matches when a '$' is followed, anywhere later, by a word character and then a digit, as
        /// in Sheet1!$A$1:$A$5.
        /// </summary>
        private const string rexXLAddress = @"(?:\$.*\w.*\d)";
        /// <summary>
        /// Matches any text holding a '{' with a '}' somewhere after it, which IsStaticData treats
        /// as inline data.
        /// </summary>
        private const string regxCurlybrace = @"\{.*\}";
        /// <summary>
        /// ojbXXXのJSONのための文字列を作成する
        /// </summary>
        /// <param name="axis">Axisオブジェクト</param>
        /// <param name="jsCollValueRange">値範囲を表す、json形式の文字列</param>
        /// <param name="strAxis">X,Y,Zのいずれか</param>
        /// <returns></returns>
        public static string GenMinMaxStep(ref Axis axis, string jsCollValueRange,  bool isStack,string strAxis, bool isHrzBar)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            
            // Chooses which script function computes bounds from the data; date formats replace it
            // below.
            string strFuncName = isStack ? "fed.getStackMinMaxStep" : "fed.getNormalMinMaxStep";

            // The spreadsheet values are written raw; for strAxis X, min 0, max 100 and unit 10
            // this gives var nXMin,nXMax,nXStep;nXMin=0;nXMax=100;nXStep=10;.
            sb.AppendFormat("var n{0}Min,n{0}Max,n{0}Step;n{0}Min={1};n{0}Max={2};n{0}Step={3};",
                strAxis, axis.MinimumScale, axis.MaximumScale, axis.MajorUnit);

            // With an empty range string only the fixed assignments are returned, and the script
            // never recomputes them.
            if (jsCollValueRange.Length > 0)
            {
                if (axis.Number != null)
                {
                    if (!string.IsNullOrEmpty(axis.Number.FormatString))
                    {
                        if (IsRegExDate(axis.Number.FormatString))
                        {
                            // For date formats the step comes from getDateMajorUnit, converted to
                            // days, rather than from the script result, and the method returns
                            // early so isHrzBar has no effect.
                            strFuncName = "fed.getDateMinMax";
                            // The generated code overwrites the fixed values only when the script
                            // variable bFlag is truthy and the returned array is not empty.
                            sb.AppendFormat("if(bFlag){{var arr = {0}({1});if(arr.length>0){{n{2}Min=arr[0];n{2}Max=arr[1];n{2}Step={3};}}}};",
                                "fed.getDateMinMax", jsCollValueRange,strAxis,getDateMajorUnit(axis.BaseUnit,axis.MajorUnit));
                            return sb.ToString();
                        }
                    }
                }
                // For horizontal bars the same call gets a trailing true argument; in both cases
                // the returned [min,max,step] array is used as is.
                if (!isHrzBar)
                    sb.AppendFormat("if(bFlag){{var arr = {0}({1});if(arr.length>0){{n{2}Min=arr[0];n{2}Max=arr[1];n{2}Step=arr[2];}}}};",
                    strFuncName, jsCollValueRange, strAxis);
                else
                    sb.AppendFormat("if(bFlag){{var arr = {0}({1},true);if(arr.length>0){{n{2}Min=arr[0];n{2}Max=arr[1];n{2}Step=arr[2];}}}};",
                    strFuncName, jsCollValueRange, strAxis);
            }
            return sb.ToString();
        }

        /// <summary>
        /// ojbChart で使用する2次元配列の配列を作成します
        /// [["1998",4], ["1999",5]]の1次元目の配列を作成します。
        /// </summary>
        /// <param name="webChart"></param>
        /// <param name="strAxisType"></param>
        /// <returns></returns>
        public static string GetValueRanges(ref WebChart webChart, string strAxisType)
        {
            // Builds one JavaScript array literal holding the value data of every series whose
            // graph is in axis group strAxisType, in graph then series order; e.g. two matching
            // graphs with one series each, Sheet1!$B$1 and Sheet1!$C$1, give
            // ["Sheet1!$B$1","Sheet1!$C$1"].
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("[");
            GraphCollection graphes = webChart.Chart.PlotArea.GraphCollection;
            int shtGraphCount = graphes.Count;
            foreach (Graph graph in graphes)
            {
                if (graph.AxisGroup == strAxisType)
                {
                    SeriesCollection series = graph.SeriesCollection;
                    int shtSeriesCount = series.Count;
                    foreach (Series s in series)
                    {
                        string val = s.Value.Data;

                        // Data holding braces is inline data and is single-quoted; EscapeJsString
                        // escapes both quote marks, so either quoting gives a valid literal.
                        if (val.Contains("{") && val.Contains("}"))
                            sb.AppendFormat("'{0}'", EscapeJsString(val));
                        else
                            sb.Append("\"" + EscapeJsString(val) + "\"");

                        if (series.IndexOf(s) < shtSeriesCount - 1)
                            sb.Append(",");
                    }
                    // A comma is written only when a later graph has the same axis group.
                    if (graphes.IndexOf(graph) < shtGraphCount - 1)
                        if (graphes.Cast<Graph>().Skip(graphes.IndexOf(graph) + 1).Any(g => g.AxisGroup == strAxisType))
                            sb.Append(",");
                }
            }
            sb.Append("]");
            return sb.ToString();
        }


        /// <summary>
        /// Unlike GetValueRanges, every graph contributes regardless of axis group, and graphs are
        /// separated by their position in the collection alone.
        /// </summary>
        public static string GetCategoryRange(ref WebChart webChart)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("[");
            GraphCollection graphes = webChart.Chart.PlotArea.GraphCollection;
            int shtGraphCount = graphes.Count;
            foreach (Graph graph in graphes)
            {
                SeriesCollection series = graph.SeriesCollection;
                int shtSeriesCount = series.Count;
                foreach (Series s in series)
                {
                    sb.Append("\"" + EscapeJsString(s.Category.Data) + "\"");
                    if (series.IndexOf(s) < shtSeriesCount - 1)
                        sb.Append(",");
                }
                if (graphes.IndexOf(graph) < shtGraphCount - 1)
                    sb.Append(",");
            }
            sb.Append("]");
            return sb.ToString();
        }

        public static string showHeadDiv(float fLeft, float fTop, short shtSheetID, short fChartIndex, float fWidth, float fHeight, float fTPadding, float fLPadding)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // showClosingScript builds the same id to find the embedded movie, so both calls must
            // get the same sheet id and chart index.
            string _id = WebChartHelper.GetWebChartID(shtSheetID, fChartIndex);

            //#fmlaHeadDiv#
            sb.AppendFormat("<div style=\"width:{0}px; height:{1}px;position:absolute;border:0px solid rgb(113, 114, 115);padding:5px;\" id=\"d{2}\">",
                Convert.ToInt32(WebChartHelper.adjChartSize(fWidth), System.Globalization.CultureInfo.InvariantCulture) - 10, 
                Convert.ToInt32(WebChartHelper.adjChartSize(fHeight), System.Globalization.CultureInfo.InvariantCulture) -10 , _id);
            // The outer div is 10 pixels smaller than the adjusted size to leave room for its
            // 5-pixel padding on each side, and the movie is 15 narrower and 10 shorter; e.g.
            // adjusted sizes 400 by 300 give a 390 by 290 div and a 385 by 290 movie. The script
            // element opened here is left open for later calls.
            sb.AppendFormat("<div id=\"{0}\">Unable to load Flash content. The Charts Control requires Flash Player 9.0.45 or higher. \r\nYou can download the latest version of Flash Player from the \r\n<a href=\"http://www.adobe.com/go/getflashplayer\">Adobe Flash Player Download Center</a></div></div>\n<script type=\"text/javascript\">swfobject.embedSWF(\"{1}\", \"{0}\", \"{2}\", \"{3}\", \"9.0.0\",\"expressInstall.swf\",{{\"id\":\"{0}\"}});",
                _id, "support/taltanorOfc2.swf", Convert.ToInt32(WebChartHelper.adjChartSize(fWidth), System.Globalization.CultureInfo.InvariantCulture) - 15, Convert.ToInt32(WebChartHelper.adjChartSize(fHeight), System.Globalization.CultureInfo.InvariantCulture) - 10);
            return sb.ToString();


        }
        public static string showClosingScript(short shtSheetID, short shtChartIndex, string jsObjChart)
        {

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string _id = WebChartHelper.GetWebChartID(shtSheetID, shtChartIndex);
            string _strErrOut = "The chart cannot be shown, please simplify the chart data.";

            // fed.findSWF looks up the embedded movie by the id that showHeadDiv gave it, and the
            // result goes into the script variable tmp.
            sb.AppendLine("tmp = fed.findSWF(\"" + _id + "\");");
            // Timing Control
            sb.Append("try{tmp.preDataLoad(jsonLocal);}catch(err){throw \"crom200ms\"};");
            // Loading Data
            sb.AppendLine("tmp.load(JSON.stringify(" + jsObjChart + "));");
            // Ends a try block opened earlier in the emitted script: the crom200ms marker thrown
            // when preDataLoad fails is swallowed without a message, and any other error passes
            // the chart id to exHandler.
            sb.AppendFormat("}}catch(ex){{if(ex == \"crom200ms\"){{}}else if (ex == \"FeederCustomArrayException\") {{exHandler(\"{0}\");}}else{{exHandler(\"{0}\");}}}}"  , _id, _strErrOut);

            // Closes one more brace opened by the emitted script, then the script element that
            // showHeadDiv opened.
            sb.Append("};</script>");

            return sb.ToString();
        }

        public static string showClosingScript(string jsObjChart)
        {
            // Ends an emitted try block by returning the chart object, discards any caught error,
            // and closes one more enclosing brace.
            return "return " + jsObjChart + ";}catch(err:Error){}}";
        }
        /// <summary>
        /// 与えられた文字列が日付もしくはNumber形式(数値#)かを判定する。日付形式とは、d m yyを含む表現のことである。
        /// </summary>
        /// <param name="strFormatString"></param>
        /// <returns></returns>
        public static bool IsRegExDate(string strFormatString)
        {
            // Any '#' means a number format and wins; otherwise one or more d, two to four m, or
            // one or more y make it a date, so yyyy/mm/dd is a date while #,##0.0 and a lone m are
            // not.
            string rexNum = @"(?<date>d{1,}|m{2,4}|y+)";

            if (IsRegExNumber(strFormatString)) { return false; }

            Match m = Regex.Match(strFormatString, rexNum);

            int intCaptures = m.Groups["date"].Captures.Count;
            if (intCaptures > 0)
                return true;
            return false;
        }

        public static bool IsRegExNumber(string strValue)
        {
            string rexNum = @"(?<number>#)";
            Match m = Regex.Match(strValue, rexNum);

            int intCaptures = m.Groups["number"].Captures.Count;
            if (intCaptures > 0)
                return true;
            return false;
        }

        /// <summary>
        /// 日付シリーズの場合に、BaseUnitとMajorUnitをもとにして、StepをHeartusで使えるように調整する。
        /// </summary>
        /// <param name="strBaseUnit"></param>
        /// <param name="strMajorUnit"></param>
        /// <returns></returns>
        private static float getDateMajorUnit(string strBaseUnit, string strMajorUnit)
        {
            // TryParse leaves result at 0 when strMajorUnit is null or not a number, so the step
            // becomes 0.
            float result;
            float.TryParse(strMajorUnit, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result);
            switch (strBaseUnit)
            {
                case "Days":
                    break;
                // Months count as 30 days and years as 365, so a major unit of 2 months gives a
                // step of 60; Days and any other unit keep the parsed value.
                case "Months":
                    result *= 30;
                    break;
                case "Years":
                    result *= 365;
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// 軸ラベル書式指定文字付きオブジェクトを確認する。
        /// </summary>
        /// <param name="collformats"></param>
        /// <returns></returns>
        public static string GetE2oAxisLabelFormatString(TaltanorUtil.formats collformats, ref Axis axis)
        {
            // Returns the cmds of the first named format that matches the axis number format, or
            // an empty string when none matches or the axis has no format; axis.Number must not be
            // null.
            string strReturn = string.Empty;
            if (!string.IsNullOrEmpty(axis.Number.FormatString))
            {
                string cmdPatt;
                string selectedPatt;

                foreach (TaltanorUtil.format target in (System.Collections.ArrayList)collformats.formatCollection)
                {
                    // Backslashes and double quotes are stripped from both sides so escaped and
                    // quoted literal characters compare equal; the axis format is then escaped for
                    // use as a regular expression.
                    cmdPatt = axis.Number.FormatString.Replace(@"\", "").Replace("\"", "");
                    cmdPatt = filterRegexKeyword(cmdPatt);

                    selectedPatt = target.name.Replace(@"\", "").Replace("\"", "");

                    // The loop stops at the first match, so earlier entries take precedence over
                    // later ones that would also match.
                    if (Is2PatternMatch(selectedPatt, cmdPatt))
                    {
                        strReturn = target.cmds;
                        break;
                    }
                }
            }
            
            return strReturn;
        }
        /// <summary>
        /// マスクされてなおかつ正規表現キーワードにかかる文字をエスケープして返す。
        /// </summary>
        /// <param name="strTarget"></param>
        /// <returns></returns>
        private static string filterRegexKeyword(string strTarget)
        {
            // Each insert shifts later characters right by one, so intOffset adds the number of
            // backslashes already inserted; e.g. 0.0$ has matches at 1 and 3, giving 0\.0$ and
            // then 0\.0\$.
            string pattern = @"\*|\+|\?|\[|\]|\$|\.|\^|\||\(|\)|\<|\>|\\";
            MatchCollection m = Regex.Matches(strTarget, pattern);
            int intOffset = 0;
            int index;
            foreach (Match p in m)
            {
                index = p.Index;
                index += intOffset;
                intOffset++;
                strTarget = strTarget.Insert(index, @"\");
            }

            return strTarget;
        }
        /// <summary>
        /// 当該strTargetにstrSouceが含まれていたらtrueを返す。
        /// </summary>
        /// <param name="strTarget"></param>
        /// <param name="strSource"></param>
        /// <returns></returns>
        private static bool checkStringContains(string strTarget, string strSource)
        {
            bool blnReturn = false;
            Match m = Regex.Match(strTarget, strSource);
            int index = m.Index;
            if (m.Success)
            {
                blnReturn = true;
            }
            return blnReturn;
        }
        /// <summary>
        /// 小数点対応のパターンマッチを行う
        /// </summary>
        /// <param name="strTarget"></param>
        /// <param name="strSource"></param>
        /// <returns></returns>
        private static bool Is2PatternMatch(string strTarget, string strSource)
        {
            bool blnReturn = false;

            string strPatt;
            Match m;

            // 小数点以下レポート
            if (IsDecimalPattern(strTarget))
            {
                // When the named format has a decimal point, the two match only if the runs of
                // zeros right after their first '.' are equal; e.g. name 0.00 and axis format
                // #,##0.00, escaped to #,##0\.00, both give 00, since the lookbehind needs only
                // the '.'.
                strPatt = @"(?<=\.)[0]*";
                m = Regex.Match(strTarget, strPatt);
                string strWork = string.Empty;
                if (m.Success) strWork = m.ToString();

                // If the axis format has no '.', the pattern fails and the result stays false.
                m = Regex.Match(strSource, strPatt);
                if (m.Success) if (strWork == m.ToString()) blnReturn = true;
            }
            else
            {
                // Otherwise the escaped axis format only has to occur somewhere in the name, so
                // format 0 matches a name #,##0.
                m = Regex.Match(strTarget, strSource);
                if (m.Success) blnReturn = true;
            }
            return blnReturn;
        }
        /// <summary>
        /// 同じ小数点桁数かどうかを比較する
        /// </summary>
        /// <param name="strT1"></param>
        /// <param name="strT2"></param>
        /// <returns></returns>
        private static bool IsDecimalPatternEqual(string strT1, string strT2)
        {

            return false;
        }
        /// <summary>
        /// 小数点表記があるかどうかを判定する。
        /// </summary>
        /// <param name="strPattern"></param>
        /// <returns></returns>
        private static bool IsDecimalPattern(string strPattern)
        {
            // [0]* may match nothing, so this is true for any string holding a '.', such as 0. or
            // #.#.
            string rexNum = @"(?<=\.)[0]*";
            bool blnReturn = false;
            Match m = Regex.Match(strPattern, rexNum);

            if (m.Success) blnReturn = true;

            return blnReturn;
        }
        public static bool checkEmptyRange(string strTarget)
        {
            // An empty plain-text input to BuildDataRange produces exactly [""], which this
            // detects.
            return (strTarget.Contains("[\"\"]"))? true : false;
        }

        public static string AppendQuote(string value)
        {
            if (value.Contains("{") && value.Contains("}"))
                value = string.Format("'{0}'", EscapeJsString(value)); 
            else
                value = string.Format("\"{0}\"", EscapeJsString(value));

            return value;
        }

        /// <summary>
        /// JavaScript文字列リテラル内に埋め込むための文字をエスケープする。
        /// </summary>
        private static string EscapeJsString(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            StringBuilder sbEsc = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sbEsc.Append("\\\\"); break;
                    case '"': sbEsc.Append("\\\""); break;
                    case '\'': sbEsc.Append("\\'"); break;
                    case '<': sbEsc.Append("\\u003c"); break;
                    case '>': sbEsc.Append("\\u003e"); break;
                    case '&': sbEsc.Append("\\u0026"); break;
                    case '\r': sbEsc.Append("\\r"); break;
                    case '\n': sbEsc.Append("\\n"); break;
                    case '\u2028': sbEsc.Append("\\u2028"); break;
                    case '\u2029': sbEsc.Append("\\u2029"); break;
                    default: sbEsc.Append(c); break;
                }
            }
            return sbEsc.ToString();
        }

        public static string CleanJString(string value)
        {
            // Removes every double quote, single quote, semicolon and comma, so "a,b"; becomes ab.
            value = value.Replace("\"", "").Replace("'", "").Replace(";", "").Replace(",", "");

            return value;
        }

        public static bool IsXLAddress(string value)
        {
            Match m = Regex.Match(value, rexXLAddress);

            if (m.Success)
                return true;
            else
                return false;
        }

        public static bool IsStaticData(string value)
        {
            Match m = Regex.Match(value, regxCurlybrace);

            if (m.Success)
                return true;
            else
                return false;
        }

        /// <summary>
        /// スタティックデータのデータのクリーニング
        /// </summary>
        public static string CleanStaticData(string rawValue)
        {
            // Only inline data with double quotes is rebuilt: braces are removed, the text is
            // split on ",", and each piece is cleaned and quoted again; e.g. {"a","b,c"} gives
            // pieces "a and b,c" and becomes {"a","bc"}. Text with no double quote, such as {1,2},
            // is returned unchanged.
            if (rawValue.Contains("\""))
            {
                rawValue = rawValue.Replace("}","").Replace("{","");
                string[] dataStrings = rawValue.Split(new string[]{"\",\""},System.StringSplitOptions.None);

                string newStrings = "{";

                int length = dataStrings.Length;

                for (int i = 0; i < length;++i )
                {
                    newStrings += "\"" + OfcHelper.CleanJString(dataStrings[i]) + "\"";

                    if (i < length - 1)
                    {
                        newStrings += ",";
                    }
                }

                newStrings += "}";
                return newStrings;

            }else
                return rawValue;
        }

        /// <summary>
        /// データレンジのsource編集
        /// </summary>
        public static string BuildDataRange(string rawValue)
        {
            string dataRange;
            // The checks run in this order, so a value holding both braces and a cell address is
            // handled as inline data; e.g. {"a"} becomes ['{\"a\"}'].
            if (OfcHelper.IsStaticData(rawValue))
            {
                rawValue = OfcHelper.CleanStaticData(rawValue);
                dataRange = string.Format("['{0}']", EscapeJsString(rawValue));
            }
            else if (OfcHelper.IsXLAddress(rawValue))
            {
                dataRange = string.Format("[\"{0}\"]", EscapeJsString(rawValue));
            }
            else
            {
                // Quotes, semicolons and commas are removed from plain text first, so an empty
                // result gives [""], which checkEmptyRange detects.
                rawValue = OfcHelper.CleanJString(rawValue);
                dataRange = string.Format("[\"{0}\"]", EscapeJsString(rawValue));        // カテゴリラベルのJSONをつくる。
            }

            return dataRange;
        }

    }
}
