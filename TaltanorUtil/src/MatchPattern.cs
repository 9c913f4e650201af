using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
using TaltanorUtil;

namespace TaltanorUtil
{
    public abstract class MatchPattern
    {

        /// <summary>
        /// Adds every matched image name to the list and returns true if at least one was found.
        /// </summary>
        public static bool AddImage(List<string> imagelist, string contents)
        {
            bool bresult = false;

            try
            {
                //52D containing img src="xxxxx.gif" alt="xxxx"	
                string pattern = "img\\s+src=['\"]?([a-zA-Z0-9-_@]*.\\w{3}['\"]?)";
                MatchCollection imagelistmatch = Regex.Matches(contents, pattern, RegexOptions.IgnoreCase);

                foreach (Match matchimage in imagelistmatch)
                {
                    // replace all of extra chars
                    imagelist.Add(matchimage.Groups[1].Value.TrimEnd('\'', '"'));

                    // Set flag
                    bresult = true;
                }
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");
            }

            return bresult;
        }


        /// <summary>
        /// Uses the first match only; no match throws inside the try and gives an empty string.
        /// </summary>
        public static string GetEncodingValue(string contents, string pattern)
        {
            try
            {
                MatchCollection collection = Regex.Matches(contents, pattern, RegexOptions.IgnoreCase);

                Match mc = collection[0];

                // Takes the text after the first '=' in the match, then drops surrounding double
                // quotes.
                string tempvalue = RetrieveText(mc.Value, '=');

                // Let's remove additional quotes
                String[] splitdoublequotes = tempvalue.Split(new string[] { "\"" }, StringSplitOptions.RemoveEmptyEntries);

                return splitdoublequotes[0];
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");

                return string.Empty;
            }
        }


        /// <summary>
        /// Returns the piece between the first and second split character, or "" when the character
        /// is absent.
        /// </summary>
        public static string RetrieveText(string text, char splitchar)
        {
            string[] splittext;

            // Split inputline by "" specimens
            try
            {
                splittext = text.Split(splitchar);
                return splittext[1];
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");

                return "";
            }
        }
        /// <summary>
        /// Search object tag use Regular Expression and return true if macth found
        /// </summary>
        /// <param name="pattern">searched pattern</param>
        /// <param name="contents">input string</param>
        /// <returns>true - if present, false - else</returns>
        public static bool SearchFlashObjectPattern(string pattern, string contents, bool checkonly)
        {
            try
            {
                Regex reg = new Regex(pattern);
                Match patternsearch = reg.Match(contents);

                if (patternsearch.Success)
                {
                    if (checkonly)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");

                return false;
            }
        }


        public static void AddSpanInputElement(string id)
        {
            try
            {
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");
            }
        }


        public static string ReplaceCalcRecalcForSpan(string jscode, string calcrecalc)
        {
            try
            {
                return jscode;

            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");

                return string.Empty;
            }
        }

        /// <summary>
        /// Replace fo(values - field(object)) occurances in script
        /// </summary>
        /// <param name="jscode">Target script</param>
        /// <param name="id">id of replactable object</param>
        /// <param name="calrecalc">type</param>
        /// <returns>Converted srcipt</returns>
        static string GetReplacedScript(string jscode, string id, string calrecalc)
        {
            try
            {
                if (calrecalc == "calc")
                {
                    // In "calc" mode data.id reads become reads of the element's innerHTML.
                    string reference = "data." + id;
                    string replacement = "document.getElementById('" + id + "').innerHTML";
                    // The \b anchors stop a longer id that shares the prefix from being replaced;
                    // dots in the id are still regex wildcards.
                    string pattern = @"\b" + reference + @"\b";
                    return Regex.Replace(jscode, pattern, replacement);
                }
                else
                {
                    string reference = "document.formc." + id + ".value";
                    string replacement = "document.getElementById('" + id + "').innerHTML";
                    string pattern = @"\b" + reference + @"\b";
                    string tempresult = Regex.Replace(jscode, pattern, replacement);

                    string coreference = "co." + id;
                    string coreplacement = "document.getElementById('" + id + "').innerHTML";
                    string pattern1 = @"\b" + coreference + @"\b";
                    tempresult = Regex.Replace(tempresult, pattern1, coreplacement);

                    return tempresult;
                }
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");

                return string.Empty;
            }
        }

        /// <summary>
        /// Converts point sizes to pixels at 0.75 pt per px, e.g. "9.0pt" becomes "12px".
        /// </summary>
        public static string CalculateReplacePtPx(string inputvalue)
        {
            // Only values with a fractional part match, so "12pt" is left unchanged.
            Regex ptregex = new Regex(@"\d+.\d+(?=pt)");
            // PT converting decimal part
            MatchCollection ptvalues = ptregex.Matches(inputvalue);
            // Iterate in reverse order
            for (int i = ptvalues.Count - 1; i >= 0; --i)
            {
                // extract match value
                Match ptvalue = ptvalues[i];
                // remove in $Value$ value pt and size value
                inputvalue = inputvalue.Remove(ptvalue.Index, ptvalue.Length + 2);
                // insert recalculated value
                inputvalue = inputvalue.Insert(ptvalue.Index, Math.Round(double.Parse(ptvalue.Value, CultureInfo.InvariantCulture) / 0.75).ToString()+"px");
            }

            return inputvalue;
        }

        /// <summary>
        /// Replace borders in css style
        /// </summary>
        /// <param name="contents">css in html</param>
        /// <returns></returns>
        public static string ReplaceBorders(string contents)
        {
            // Each match runs from a '{' up to the next '}', one CSS rule body.
            Regex stylesregex = new Regex(@"{.[^}]*");

            MatchCollection stylesmatches = stylesregex.Matches(contents);

            // Rules are handled last to first so text changes do not shift the ones still to come.
            for (int i = stylesmatches.Count - 1; i >= 0; i--)
            {
                Match match = stylesmatches[i];

                // find borders
                Regex borderregex = new Regex(@"border(-(?<name>[(left)|(right)|(top)|(bottom)]*))*\s*:\s*(?<value>(?<size>[\w.]+)\s+(?<style>[\w.]+)\s+(?<color>[\x23.\w.]+)[^\x3B.]*)");

                MatchCollection border = borderregex.Matches(match.Value);

                if (border.Count <= 0)
                    continue;

                // generate borderpattern
                string bordertext = @" border-width:1px; border-style:solid; border-color:#000000; border-sides:'";


                string side = string.Empty;
                // eval string that contain all BORDER names occured in this css rule
                foreach (Match m in border)
                {
                    side += m.Groups["name"].Value + ",";
                }


                // Only plain "border:" entries give empty names, leaving only commas; these mean
                // all four sides.
                if (side.Length <= 1)
                {
                    // set all borders:all
                    side = "top,right,bottom,left,";
                }






                int iiterator = 0;
                for (int x = border.Count - 1; x >= 0; x--)
                {
                    Match m = border[x];
                    string size = m.Groups["size"].Value;
                    string color = m.Groups["color"].Value;
                    string style = m.Groups["style"].Value;
                    iiterator++;

                    // generate string that say $what border display$
                    if (iiterator == 1)
                    {
                        bordertext = bordertext + side.Remove(side.Length - 1) + "';";
                    }

                    // Each border is deleted with its trailing ';' when it has one, and the first
                    // border in the rule is replaced by the combined block. LastIndexOf searches
                    // the whole text, so an identical border text in a later rule would be
                    // removed instead.
                    int pos = contents.LastIndexOf(m.Value);
                    contents = contents.Remove(pos, m.Length);
                    if (pos < contents.Length && contents[pos] == ';') contents = contents.Remove(pos, 1);
                    // in place of first occuriens
                    if (iiterator == border.Count)
                        contents = contents.Insert(pos, bordertext);

                }

            }

            return contents;
        }

        /// <summary>
        /// Generate file name with excluded bad characters
        /// </summary>
        /// <param name="fname">filename</param>
        /// <returns>processed file name</returns>
        public static string GenerateValidFilename(string fname)
        {
            string path = fname.ToLower();

            path = path.Replace("'", "");

            //replace non-word chars
            path = Regex.Replace(path, @"[^\w]+", "_");

            //remove leading numbers
            path = Regex.Replace(path, @"^[\d]+", "");

            return path;
        }
    }
}
