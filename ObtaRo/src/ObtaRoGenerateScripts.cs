/*
 * Assembles a workbook's script block from its locale definitions, libraries, calc and recalc
 * scripts, and rewrites document.formc references into control property access. GetScripts first
 * records in the static isradiodropdownexists flag whether recalc calls the dropdown value
 * helpers. It then appends the outputs of GetLocalDefs, GetLibraries, GetCalc and GetRecalc in
 * that order. GetLibraries reads the flag, so the flag must be set first. Each helper logs its own
 * exception as a warning and returns an empty string in place of its part.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Taltanor;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoGenerateScripts
    {
        /// <summary>
        /// Set by GetScripts from the recalc text and read by GetLibraries. Because it is static,
        /// it keeps the previous workbook's value when recalc is empty.
        /// </summary>
        public static bool isradiodropdownexists; 
        /// <summary>
        /// Appended as is inside the generated init() just before its closing brace; when null,
        /// only a line break is added there.
        /// </summary>
        public static string illegalscriptinsidelocaledefs;

        public static string GetScripts(TaltanorUtil.workbook wb, string strInitValue)
        {
           
            StringBuilder sbFlex = new StringBuilder ();
            //check for radioButtonGrp script variable in wb.recalc
            if (!string.IsNullOrEmpty(wb.recalc.Value))
            {
                isradiodropdownexists = (wb.recalc.Value.Contains("eegetdropdownvalue_str") || wb.recalc.Value.Contains("eegetdropdownvalue")) ? true : false;
            }

            try
            {
                sbFlex.AppendLine(GetLocalDefs(wb.localedefsCollection));

                if (!string.IsNullOrEmpty(wb.postcode.Value))
                {
                }
                else
                {
                    // An empty postcode clears Main.postcodeexists; a non-empty one leaves the
                    // flag as it was.
                    Main.postcodeexists = false; // not required to insert GetPostCode() in init()
                }

                sbFlex.AppendLine(GetLibraries(wb.libraryCollection));
                sbFlex.AppendLine(GetCalc(wb.calc.Value, wb.localedefsCollection, strInitValue));
                sbFlex.AppendLine(GetRecalc(wb.recalc.Value));
            }
            catch (Exception ex)
            {
                // Catches failures outside the helpers, such as a null postcode or calc element,
                // and drops the whole script.
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return string.Empty;
            }

            return sbFlex.ToString();
        }

        public static string GetLocalDefs(TaltanorUtil.localedefsCollection ldc)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                foreach (TaltanorUtil.localedefs ld in ldc)
                {
                    sb.AppendLine(ld.Value);
                }
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return string.Empty;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Joins all library scripts, strips chart helper code and replaces any library copies of
        /// the two dropdown helpers with the built-in pair. It adds that pair when recalc needs it
        /// but no library had it, then rewrites the body of hyperlink2. Any exception gives an
        /// empty string.
        /// </summary>
        private static string GetLibraries(TaltanorUtil.libraryCollection lbc)
        {

            StringBuilder sbLibrary = new StringBuilder();
            StringBuilder sbRemoveDropdownRadioScripts = new StringBuilder();
            string libraryStr = string.Empty;
            string _updateHyperlinkScript = string.Empty;

            string newScript = string.Empty;
            string newScript2 = string.Empty;

            bool _isUpdateScriptsForDropdownRadioScripts = false;

            Match mrdstr;
            Match mrd;

            try
            {   

                foreach (TaltanorUtil.library lb in lbc)
                {
                    string updatedlbValue = string.Empty;
                    try
                    {
                        if (!String.IsNullOrEmpty(lb.Value))
                        {
                            // Cuts from the first "function chart_" up to, not including,
                            // "function sscgetter". With chart_ at 100 and sscgetter at 400, 300
                            // characters go. If sscgetter is absent or comes first, the negative
                            // count throws, and the catch keeps the library unchanged.
                            int indexToRemove = lb.Value.IndexOf("function chart_");
                            if (indexToRemove == -1)
                            {
                                updatedlbValue = lb.Value;
                            }
                            else
                            {
                                updatedlbValue = lb.Value.Remove(indexToRemove, (lb.Value.IndexOf("function sscgetter") - indexToRemove));
                            }

                        }
                    }
                    catch (Exception ex) {
                        updatedlbValue = lb.Value;
                        ExceptionLogger.UnexpectedException(ex);
                    }
                    sbLibrary.Append(updatedlbValue);
                }

                string eegetdropdownvaluescript = "function eegetdropdownvalue_str(ctl) { // new function created\r\n var selVal = \"\";\t\t\t\t \r\nif(ctl is ComboBox){\t\t\t\t \tif(ctl.selectedIndex != -1){\r\n\t\t\t\t \t\tselVal = ctl.selectedItem.data; // for dropdown\r\n\t\t\t\t \t}\r\n\t\t\t\t} else if(ctl is RadioButtonGroup){var selVal = ctl.selectedValue; // for radiobuttons\r\n\t\t\t\t}if(selVal == null){return \"\";} else {return selVal.toString();}}\r\n\t\t\tfunction eegetdropdownvalue(ctl) {\r\nvar selVal = \"\";\r\n\t\t\t\tif(ctl is ComboBox){\t\t\t\t\tif(ctl.selectedIndex != -1){\r\n\t\t\t\t\t\tselVal = ctl.selectedItem.data; // for dropdown\r\n\t\t\t\t\t}\r\n\t\t\t\t} else if(ctl is RadioButtonGroup){var selVal = ctl.selectedValue; // for radiobuttons\r\n\t\t\t\t}if(selVal == null){return 0;} else {return selVal;}}";

                //remove the eegetdropdownvalue_str function from the library, it is replaced by eegetdropdownvaluescript
                Regex eegetdropdownvaluestrfunction = new Regex(@"function eegetdropdownvalue_str\(ctl\){.*}");
                // Without RegexOptions.Singleline, '.' stops at line breaks and '.*' is greedy, so
                // the match runs from the header to the last '}' on that same line. Only the first
                // match is taken, but Replace removes every identical copy of its text.
                mrdstr = eegetdropdownvaluestrfunction.Match(sbLibrary.ToString());
                if (mrdstr.Success)
                {
                    _isUpdateScriptsForDropdownRadioScripts = true;
                    libraryStr = sbLibrary.ToString().Replace(mrdstr.Value, "");
                }

                
                //remove the eegetdropdownvalue function from the library, it is replaced by eegetdropdownvaluescript
                Regex eegetdropdownvaluefunction = new Regex(@"function eegetdropdownvalue\(ctl\){.*}");

                // Matched against the original joined library rather than libraryStr. The pattern
                // needs '(' straight after the name, so it never matches the _str variant.
                mrd = eegetdropdownvaluefunction.Match(sbLibrary.ToString());
                if (mrd.Success)
                {
                    _isUpdateScriptsForDropdownRadioScripts = true;
                    //if 'eegetdropdownvaluefunction' not exists for string use 'sbLibrary.ToString()' 
                    //instead of 'libraryStr', because 'libraryStr' contain updated scripts
                    if (!string.IsNullOrEmpty(libraryStr))
                    {
                        libraryStr = libraryStr.Replace(mrd.Value, "");
                    }
                    else {
                        libraryStr = sbLibrary.ToString().Replace(mrd.Value, "");
                    }
                    
                }

                if (_isUpdateScriptsForDropdownRadioScripts)
                {
                    //Insert new scripts in current library
                    libraryStr = libraryStr + "\n" + eegetdropdownvaluescript;
                }

                //when theses functions are already updated in the library 
                //and/or these functions exist in current script. 
                //no need to add it again
                sbRemoveDropdownRadioScripts.AppendLine(!string.IsNullOrEmpty(libraryStr) ? libraryStr : sbLibrary.ToString());
                //checked exist inside radioButton script
                if (isradiodropdownexists && !_isUpdateScriptsForDropdownRadioScripts) {
                    // Adds the helpers when recalc calls them but no library defined them. If a
                    // library did define them, the pair was already appended above, so it is not
                    // duplicated.
                    sbRemoveDropdownRadioScripts.AppendLine(eegetdropdownvaluescript);
                }

                //Update hyperlink script in library.
                int indexToUpdate = sbRemoveDropdownRadioScripts.ToString().IndexOf("function hyperlink2(id,url,name){");
                if (indexToUpdate != -1)
                {
                    // The body is the text between the first '}' after the header and the last '{'
                    // before that brace. For "function hyperlink2(id,url,name){return name;}" the
                    // body is "return name;". Replace works on the whole script, so the same text
                    // elsewhere is rewritten too.
                    int _firstIndex = sbRemoveDropdownRadioScripts.ToString().IndexOf("}", indexToUpdate);
                    int _lastIndex = sbRemoveDropdownRadioScripts.ToString().LastIndexOf("{", _firstIndex);
                    string _originalLabelScript = sbRemoveDropdownRadioScripts.ToString().Substring(_lastIndex + 1, _firstIndex - (_lastIndex + 1));
                    string _updatedLabelScript = "linkButtons[id].label = name;linkButtons[id].Href = url;return name;";

                    _updateHyperlinkScript = sbRemoveDropdownRadioScripts.ToString().Replace(_originalLabelScript, _updatedLabelScript);
                }

            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return string.Empty;
            }

            if (!string.IsNullOrEmpty(_updateHyperlinkScript))
            {
                return _updateHyperlinkScript;
            }
            else {

                return sbRemoveDropdownRadioScripts.ToString();
            }

        }

        /// <summary>
        /// Rewrites each document.formc.&lt;name&gt;.value to &lt;name&gt; plus the property chosen
        /// by GetControlTextAttribute; for an ordinary control, document.formc.txtName.value
        /// becomes txtName.text. The pattern's dots are unescaped and match any character. A null
        /// postcode makes Matches throw, so the method logs and returns empty.
        /// </summary>
        public static string GetPostCode(string postcode)
        {
            StringBuilder sb = new StringBuilder(postcode);

            try
            {
                Regex doc_formc_anyvariablevalue = new Regex(@"document.formc.([a-zA-Z0-9_#@$%*\s+]{2,100}).value");
                MatchCollection mcpost = doc_formc_anyvariablevalue.Matches(postcode);

                // check if any control are placed in hyperlink container
                foreach (Match m in mcpost)
                {
                    string controlNameWithExtendedProperties = m.Groups[0].Value;
                    string onlyControlName = m.Groups[1].Value; ;
                    sb.Replace(controlNameWithExtendedProperties, onlyControlName + GetControlTextAttribute(onlyControlName));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits calc at its first "function". The text before it loses its for loops, which move
        /// into a generated init(). The rest loses each "var charttmp ... );" declaration. Calc
        /// without "function" makes Substring get -1, so the method logs and returns empty.
        /// </summary>
        private static string GetCalc(string cl, TaltanorUtil.localedefsCollection ldc, string strInitValue)
        {
            StringBuilder sbCalc = new StringBuilder();
            string initFunction = string.Empty;
            StringBuilder sbCalcInit = new StringBuilder();


            try
            {
                //Get init function of calc action
                initFunction = cl.Substring(0, cl.IndexOf("function"));

                //Check for script with for loop and remove it from init function and place in main init function at end before all other script   
                List<string> scriptList = new List<string>();
                // Each pass removes one "for" loop up to the "};" after it, plus 2 characters for
                // "};". The loop stops when no such loop remains.
                for (int i = 0; i < initFunction.Trim().Length; i++)
                {
                    Match loop = Regex.Match(initFunction, @"\bfor\s*\(");
                    int loopEnd = loop.Success ? initFunction.IndexOf("};", loop.Index) : -1;
                    if (loopEnd != -1)
                    {
                        string partScript = initFunction.Substring(loop.Index, (loopEnd - loop.Index + 2)); // 2 is for };
                        scriptList.Add(partScript);
                        initFunction = initFunction.Remove(0, loopEnd + 2);
                    }
                    else
                    {
                        break;
                    }
                }
                // Recomputed from cl because the loop above trimmed initFunction from the front,
                // dropping non-loop text too. For "var a=1; for(i=0;i<3;i++){x();}; var b=2;" the
                // loop text moves into init(), and "var a=1;  var b=2;" stays outside.
                initFunction = cl.Substring(0, cl.IndexOf("function"));
                foreach (string removeScript in scriptList)
                {
                    initFunction = initFunction.Replace(removeScript, "");
                    sbCalcInit.AppendLine(removeScript);
                }


                // Create new init function with hyperlink control array          
                if (strInitValue != null)
                {
                    // With init text supplied, init() is preceded by the linkButtons declaration
                    // and starts with strInitValue before the moved loops. A null value gives a
                    // header with no line break, so the first moved loop follows on the same line.
                    sbCalcInit.Insert(0, "private var linkButtons:Array = new Array();\nfunction init(){\n" + strInitValue);
                }
                else
                {
                    sbCalcInit.Insert(0, "function init(){");

                }
                sbCalcInit.AppendLine(illegalscriptinsidelocaledefs);
                sbCalcInit.AppendLine("}");

                sbCalc.AppendLine(initFunction.ToString() + sbCalcInit.ToString());

                //Get remaining part of calc function
                string _tempCalc = cl.Substring(cl.IndexOf("function"));
                //Check for chart variable declarations and remove them from the remaining calc script
                List<string> lstvariable = new List<string>();
                int _startindexOfVariable = _tempCalc.IndexOf("var charttmp");


                if (_startindexOfVariable != -1)
                {
                    string _chartVariable = _tempCalc.Substring(_startindexOfVariable);
                    // Each pass records one declaration through its next ");" and cuts the working
                    // copy past it. A declaration with no later ");" gives a negative length, so
                    // GetCalc returns empty.
                    for (int i = 0; i < _chartVariable.Trim().Length; i++)
                    {
                        int _chartStart = _chartVariable.IndexOf("var charttmp");
                        if (_chartStart == -1)
                            break;
                        int _chartEnd = _chartVariable.IndexOf(");", _chartStart);
                        string partScript = _chartVariable.Substring(_chartStart, (_chartEnd - _chartStart + 2)); // 2 is for );
                        lstvariable.Add(partScript);
                        _chartVariable = _chartVariable.Remove(0, _chartVariable.IndexOf(");", _chartStart) + 2);
                    }

                    foreach (string removeScript in lstvariable)
                    {
                        _tempCalc = _tempCalc.Replace(removeScript, "");
                    }
                }

                sbCalc.AppendLine(_tempCalc);

                return sbCalc.ToString();
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return string.Empty;
            }
           
        }

        /// <summary>
        /// Rewrites control references in four regex passes, then rebuilds the statements after
        /// "calc(co);" as SetData calls. Empty recalc gives an empty recalc_onclick stub. The
        /// output keeps recalc through "calc(co);", then adds the SetData lines, "}", each
        /// Main.chartsnippetforrecalc entry after a line break, and "};". Text after the first '}'
        /// that follows "calc(co);" is dropped.
        /// </summary>
        private static string GetRecalc(string recalc)
        {

            if (string.IsNullOrEmpty(recalc))
            {
                return "function recalc_onclick(ctl) {};";
            }
            else
            {
                StringBuilder sbRecalc = new StringBuilder(recalc);
                StringBuilder returnsb = new StringBuilder();

                try
                {
                    Regex doc_formc_anyvariablevalue = new Regex(@"document.formc.([a-zA-Z0-9_#@$%*\s+]{2,100})\.value");
                    MatchCollection mc = doc_formc_anyvariablevalue.Matches(recalc);
                    foreach (Match m in mc)
                    {
                        string controlNameWithExtendedProperties = m.Groups[0].Value;
                        string onlyControlName = m.Groups[1].Value; ;
                        sbRecalc.Replace(controlNameWithExtendedProperties, onlyControlName + GetControlTextAttribute(onlyControlName));
                    }
                    //do same for document.formc.controlname  (without .value)



                    Regex docformc_name_without_value = new Regex(@"document.formc.([a-zA-Z0-9_#@$%*\s+]{2,100})");
                    // Runs on the text after the .value pass, so only references without .value
                    // remain; each becomes the bare control name.
                    MatchCollection mcwithouthvalue = docformc_name_without_value.Matches(sbRecalc.ToString());
                    foreach (Match m in mcwithouthvalue)
                    {
                        string controlNameWithExtendedProperties = m.Groups[0].Value;
                        string onlyControlName = m.Groups[1].Value; ;
                        sbRecalc.Replace(controlNameWithExtendedProperties, onlyControlName);
                    }
                    //do same for document.formc.controlname.checked - radioButton
                    Regex checkboxname_checked = new Regex(@"([a-zA-Z0-9_#@$%*\s+]{2,100}).checked");
                    // For example, chk1.checked becomes chk1.selected. The name class allows
                    // spaces, so a space before the name can be part of the match and is kept.
                    MatchCollection mccheckboxchecked = checkboxname_checked.Matches(sbRecalc.ToString());
                    foreach (Match m in mccheckboxchecked)
                    {
                        string controlNameWithExtendedProperties = m.Groups[0].Value;
                        string onlyControlName = m.Groups[1].Value; ;
                        sbRecalc.Replace(controlNameWithExtendedProperties, onlyControlName + ".selected");
                    }

                    //do same for document.formc.comboxbox.selectedIndex
                    Regex dropdownname_selectedindex = new Regex(@"([a-zA-Z0-9_#@$%*\s+]{2,100}).selectedIndex.*[^)]");
                    // The unescaped '.' and '.*' run from the name to the line's end. [^)] then
                    // takes one more non-')' character, which may be the line break. The whole
                    // span becomes name.selectedIndex>=0 ? name.selectedItem.data : 0);
                    MatchCollection mcdropdownselectedindex = dropdownname_selectedindex.Matches(sbRecalc.ToString());
                    foreach (Match m in mcdropdownselectedindex)
                    {
                        string controlNameWithExtendedProperties = m.Groups[0].Value;
                        string onlyControlName = m.Groups[1].Value; ;
                        sbRecalc.Replace(controlNameWithExtendedProperties, onlyControlName + ".selectedIndex>=0 ? " + onlyControlName + ".selectedItem.data : 0);");

                    }

                    //get begin position of set (script function) inside Recalc
                    int _beginIndex = sbRecalc.ToString().IndexOf("calc(co);") + 9; // 9: calc(co); length
                    // _beginIndex points just past "calc(co);". _endIndex is a length reaching the
                    // next '}', so the Substring below is the statement block between them.
                    // Without "calc(co);", IndexOf gives -1 and the slice starts at 8.
                    int _endIndex = sbRecalc.ToString().IndexOf("}", _beginIndex) - (sbRecalc.ToString().IndexOf("calc(co);") + 9);

                    string[] set = { ";", "\n" };
                    string[] splitstr = sbRecalc.ToString().Substring(_beginIndex, _endIndex).Split(set, StringSplitOptions.RemoveEmptyEntries);
                    StringBuilder tempsb = new StringBuilder();

                    foreach (string controlvalue in splitstr)
                    {
                        // Blank pieces, such as a "\r" or spaces before a newline, hold no statement.
                        if (controlvalue.Trim().Length == 0) continue;
                        // The left side is cut at its first '.', and the right side passes as is.
                        // " txtTotal.text = co.total" gives "SetData( txtTotal, co.total);". A
                        // piece without '=' has no second entry, so reading index 1 throws and the
                        // method returns empty.
                        string[] splitcontrol = controlvalue.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);

                        string[] splitstrip = splitcontrol[0].Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                        tempsb.AppendLine("SetData(" + splitstrip[0] + "," + splitcontrol[1] + ");");
                    }


                    returnsb.AppendLine(sbRecalc.ToString().Remove(_beginIndex));
                    string chartSnippets = string.Empty;
                    if (Main.chartsnippetforrecalc.Count > 0)
                    {
                        foreach (string reChartSnippet in Main.chartsnippetforrecalc)
                        {
                            chartSnippets = chartSnippets + "\n" + reChartSnippet;
                        }
                    }

                    returnsb.Append(tempsb.ToString() + "}" + chartSnippets + "};");
                }
                catch (Exception ex)
                {
                    TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                    return string.Empty;
                }

                return returnsb.ToString();
            }
        }

        /// <summary>
        /// Hyperlink IDs are checked first, so an ID in both Main lists gets .label; IDs in neither
        /// list get .text.
        /// </summary>
        private static string GetControlTextAttribute(string controlID)
        {
            if (Main.HyperLinksControlIDs.Contains(controlID))
                return ".label";
            else if(Main.RatingControlIDs.Contains(controlID))
                return ".value";
            else
                return ".text";
        }
    }

}
