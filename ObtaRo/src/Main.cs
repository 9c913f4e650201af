/*
 * Turns a parsed workbook into a compiled Flex form. ProcessXmlForFlex builds MainForm.mxml in a
 * single StringBuilder, saves it and a wrapper MXML into an output subfolder, and copies support
 * components into that folder. It then compiles, writes full and mini HTML pages and zips the
 * folder. The script block is opened early, and its closing marker "]]></mx:Script>" is the anchor
 * before which later script pieces are inserted. Public static fields are shared state read and
 * appended here, and they keep their contents for the life of the process. SaveFile writes each
 * output file, and GetButtons builds the bottom button row.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using TaltanorUtil;
using Taltanor.WebChart;
using System.Globalization;
using ObtaRo.UI;
using ObtaRo.Util;

namespace ObtaRo
{
    /// <summary>
    /// Static holder of generation state plus the entry point that assembles, saves and compiles
    /// the form.
    /// </summary>
    public static class Main
    {
        /// <summary>
        /// Raw markup appended to the end of the button row by GetButtons when it is not null or
        /// empty.
        /// </summary>
        public static string hyperlinkbuttonrow = null; 
        /// <summary>
        /// File names that SaveFile copies into the output subfolder when it is called with the
        /// clear flag; SaveFile itself appends the support-file names to it.
        /// </summary>
        public static List<string> lstimages = new List<string>();
        /// <summary>
        /// Opens the body of the reset script; ProcessXmlForFlex adds the optional postcode() and
        /// recalc calls and the closing "};" before inserting it.
        /// </summary>
        public static StringBuilder resetfunction = new StringBuilder("function reset_onclick() {");

        /// <summary>
        /// Ids of date controls whose ".text" references are rewritten into date expressions, and
        /// whose statements are stripped from the postcode script.
        /// </summary>
        public static List<string> fullcalendarid = new List<string>();
        /// <summary>
        /// Ids of slider controls whose ".text" references are rewritten to ".value".
        /// </summary>
        public static List<string> sliderid = new List<string>();
        //Boolean to hold if any welcome dialog applicable
        public static bool showwelcomedialog = false;
        /// <summary>
        /// Set only when the captcha message and OK text exist and at least one of the submit,
        /// print or print-all captions is present.
        /// </summary>
        public static bool bCaptchadisplay = false;
        public static int sheetidfortabindex = 0;
        public static List<string> chartsnippetforrecalc = new List<string>(); 
        //Dictionary holds the single chart graph pl holder with key as the location
        public static Dictionary<string, string> chartkeyplaceholders = new Dictionary<string, string>();
        //height and width holders for charts
        public static Dictionary<string, string> chartheightwidth = new Dictionary<string, string>();

        public static List<KeyValuePair<string, string>> validatorcontrolidsheetid = new List<KeyValuePair<string, string>>();
        public static int validatorcounter = 0;
        /// <summary>
        /// When non-empty, its text is appended after the HTTPService element and triggers the
        /// validator script and the initArray() call.
        /// </summary>
        public static StringBuilder sbvalidatorstring = new StringBuilder();
        /// <summary>
        /// Accumulates the template email text that is later encoded into the xl_aux2 request
        /// element.
        /// </summary>
        public static StringBuilder emailtemplate = new StringBuilder();
        /// <summary>
        /// Number of sheets in the workbook; it selects the switch form of focusfirstcontrol and
        /// whether a single-sheet print button can be shown.
        /// </summary>
        public static int totalworksheets = 0;
        public static int totalcolsinworksheet = 0;
        /// <summary>
        /// A non-empty list marks validation as required for the wrapper script and for copying
        /// validation components.
        /// </summary>
        public static List<ValidatingCtrl> lstValidatingCtrl = new List<ValidatingCtrl>();
        //dateformat default 0 for 19 Jan 02 format, usa - 1 for 02/19/02
        public static int dateformat = 1;
        //to show calendar for all date fields need the pos code
        public static bool postcodeexists = true;
        //initdata for init function in taltanor flex
        private static StringBuilder _initData;//just to call this function if only created
        public static List<string> HyperLinksControlIDs = new List<string>();
        

        /// <summary>
        /// Appends to a lazily created buffer; whether the buffer still exists decides if
        /// GetScripts gets null or the accumulated text.
        /// </summary>
        public static void AddInitValue(string value)
        {
            if (_initData == null) _initData = new StringBuilder();
            _initData.Append(value);
        }

        /// <summary>
        /// Opening of the submit HTTPService element and its request block; ProcessXmlForFlex
        /// appends the auxiliary fields, closes both tags, and emits it only when a submit or print
        /// caption exists.
        /// </summary>
        public static StringBuilder submitfunction = new StringBuilder("<mx:HTTPService resultFormat=\"text\"  showBusyCursor=\"true\" method=\"POST\" id=\"form_submit\" result=\"resultHandler(event)\" fault=\"faultHandler(event)\">\r\n\t\t<mx:request xmlns=\"\">");
        /// <summary>
        /// Collects the focusfirstcontrol script; its opening and closing braces are added by
        /// ProcessXmlForFlex depending on the sheet count.
        /// </summary>
        public static StringBuilder firstcontrolfunction = new StringBuilder();
        public static List<string> RatingControlIDs = new List<string>();
        /// <summary>
        /// Set from the workbook edition in lower case, defaulting to "std".
        /// </summary>
        public static string Edition;
        /// <summary>
        /// Set from outputformat, defaulting to "tabs", and reported in the compiler error log.
        /// </summary>
        public static string Layout;
        public static bool IsRatingUsed;
        /// <summary>
        /// The insertions before the script-close marker run in a fixed order, so each new piece
        /// lands after the previous one inside the script block. Any exception thrown anywhere in
        /// the method is caught at the end and logged as a warning, which skips all later steps.
        /// </summary>
        public static void ProcessXmlForFlex(TaltanorUtil.workbook wb, string outputpath, string filename, string outputformat, TaltanorV2WebCharts WebCharts, string submiturl, string templateemail)
        {
            // Raw MXML file
            StringBuilder mxmlString = new StringBuilder();

            try
            {
                Edition = (!string.IsNullOrEmpty(wb.edition) ? wb.edition.ToLower() : "std");
                Layout = (!string.IsNullOrEmpty(outputformat) ? outputformat : "tabs");
                totalworksheets = wb.worksheets.Count;
                // With several sheets the function opens a switch on flexid.selectedIndex, so the
                // closing text added later must be "}}" to end both the switch and the function.
                if (totalworksheets > 1)
                {
                    firstcontrolfunction.AppendLine("function focusfirstcontrol(){switch(flexid.selectedIndex){");
                }
                else
                {
                    firstcontrolfunction.AppendLine("function focusfirstcontrol(){");
                }
                emailtemplate.AppendLine(templateemail); 
                string localedefcollection = ObtaRoGenerateScripts.GetLocalDefs(wb.localedefsCollection);
                try
                {
                    // Takes the text from "eeisus" up to the next ';', then parses the part after
                    // '='; for example "…;eeisus=0;…" gives "eeisus=0" and dateformat 0. If the
                    // marker is absent or malformed, the exception is swallowed and dateformat
                    // keeps its value.
                    string strdateformat = localedefcollection.Substring(localedefcollection.IndexOf("eeisus"), localedefcollection.IndexOf(";", localedefcollection.IndexOf("eeisus")) - localedefcollection.IndexOf("eeisus"));
                    string[] strdateformatt = (strdateformat).Split('=');
                    dateformat = Convert.ToInt16(strdateformatt[1], CultureInfo.InvariantCulture);
                }
                catch
                {
                }
                // The welcome dialog needs both a heading and an OK text.
                if(!string.IsNullOrEmpty(wb.welcome.heading) && !string.IsNullOrEmpty(wb.welcome.ok))
                {
                    showwelcomedialog = true;
                }
                if (wb.captcha.message != null && wb.captcha.okbuttontext != null && (!string.IsNullOrEmpty(wb.texts.submit) || !string.IsNullOrEmpty(wb.texts.print) || !string.IsNullOrEmpty(wb.texts.printall)))
                {
                    bCaptchadisplay = true;
                }

                // get file properties
                string path = Path.GetDirectoryName(filename);                
                // From here filename is the bare base name, used as the output subfolder name,
                // while path is the source folder.
                filename = Path.GetFileNameWithoutExtension(filename);
                // The sanitized name is used for the wrapper MXML, the compile target and the HTML
                // pages.
                string origFilename = TaltanorUtil.MatchPattern.GenerateValidFilename(filename);
                string calculateonload = string.Empty;
                if (showwelcomedialog)
                {
                    // Appended inside the creationComplete attribute right after
                    // recalc_onclick(''), so the dialog opens after the first calculation.
                    calculateonload = ";launchMoreInfo()";
                }
                
                mxmlString.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                // The recalc_onclick('') in creationComplete is the first occurrence of that text
                // and is later the anchor for inserting initArray().
                mxmlString.AppendFormat("<mx:VBox xmlns:mx=\"http://www.adobe.com/2006/mxml\" width=\"100%\"  creationComplete=\"recalc_onclick(''){0}\" \r\n                 initialize=\"init()\" xmlns:taltanor=\"com.taltanor.*\"  xmlns:sscchart=\"*\" \r\n                xmlns:x=\"wizard.controls.*\" xmlns:asfusion=\"com.asfusion.controls.*\">", calculateonload).AppendLine();
                mxmlString.AppendLine("<mx:Style>");
                // Styles are first converted from points to pixels and borders rewritten, then the
                // style tags are stripped. Every "background" becomes "background-color", and bold
                // weight 700 becomes "bold".
                string strStyles = TaltanorUtil.MatchPattern.CalculateReplacePtPx(wb.styles);

                //replace borders and change to mxml format
                strStyles = TaltanorUtil.MatchPattern.ReplaceBorders(strStyles);

                mxmlString.AppendLine(strStyles.Replace("<style type=\"text/css\">", "").Replace("</style>", "").Replace("background", "background-color").Replace("font-weight : 700", "font-weight : bold"));
                mxmlString.AppendLine("</mx:Style>");
                // Everything between here and the closing marker forms the single ActionScript
                // block.
                mxmlString.AppendLine("<mx:Script><![CDATA[");
                mxmlString.AppendLine("import mx.controls.*;");
                mxmlString.AppendLine("import mx.rpc.events.ResultEvent;");
                mxmlString.AppendLine("import mx.rpc.events.FaultEvent;");
                mxmlString.AppendLine("import mx.controls.Alert;");
                mxmlString.AppendLine("import mx.core.UIComponent;");
                mxmlString.AppendLine("import mx.core.UITextField;");
                mxmlString.AppendLine("import flash.events.KeyboardEvent;");
                mxmlString.AppendLine("import mx.containers.Grid;");
                mxmlString.AppendLine("import mx.containers.GridRow;");
                mxmlString.AppendLine("import mx.containers.GridItem;");
                mxmlString.AppendLine("import com.asfusion.controls.*;");
                mxmlString.AppendLine("include \"GridKeyNavigator.as\";");
                // Popup imports are needed only when the welcome or captcha dialog script is
                // added.
                if (showwelcomedialog || bCaptchadisplay)
                {
                    mxmlString.AppendLine("import mx.managers.PopUpManager;");
                    mxmlString.AppendLine("import mx.containers.TitleWindow;");
                    mxmlString.AppendLine("import mx.events.FlexMouseEvent;");
                }
                if (WebCharts != null)
                {
                    mxmlString.AppendLine("import com.serialization.json.JSON;");
                }
                // Empty success or failure URLs fall back to fixed defaults.
                string successurl = !string.IsNullOrEmpty(wb.urls.success) ? wb.urls.success : "http://www.formservice.example/success.htm";
                string failureurl = !string.IsNullOrEmpty(wb.urls.failure) ? wb.urls.failure : "http://www.formservice.example/failure.htm";
                // These three caption checks gate the submit handler here, the HTTPService output
                // and the captcha flag alike.
                if (!string.IsNullOrEmpty(wb.texts.submit) || !string.IsNullOrEmpty(wb.texts.print) || !string.IsNullOrEmpty(wb.texts.printall))
                {
                    // Doubled braces are literal braces for string.Format. Placeholder {0} is the
                    // submit URL, {1} success, {2} failure, and {3} and {4} are Base64 forms of
                    // success and failure. The submitted flag blocks a second send unless
                    // isPdfPrinting is set. resultHandler checks, in order: PDF mode, a captcha
                    // cid reply, a url reply, then a trial check.
                    string submithandler = @"[Bindable]private var isPdfPrinting = false;var submitted = false; public function submit_form():void{{
				form_submit.url = ""{0}"";
                if(isPdfPrinting == true)
                {{                    
                     form_submit.send();
                }}
                else 
                {{
                    if(submitted == true)
                    {{
				        submitted = false;
                        Alert.show('You have already submitted the form. Please be patient.','');
                    }}
                    else
                    {{
                        submitted = true;
                        form_submit.send();
                    }}
                }}
			}}
			private function resultHandler(event:ResultEvent){{
                if(isPdfPrinting)
                {{                    
                    navigateToURL(new URLRequest(event.result.toString()),'_self');
                    isPdfPrinting = false;
                }} 
                else
                {{
                    
                    var is_xl_target2 = (new String(form_submit.request.xl_target2))!='undefined'; 
                	//then redirect for showing server side captcha page if contains xl_target2
                	if(is_xl_target2)
                	{{                		
                		if( event.result.toString().indexOf('<cid>') >= 0 )
                		{{
                			var str = event.result.toString().replace('<cid>','').replace('</cid>','');                			
                            navigateToURL(new URLRequest('http://www.captchaservice.example/server1/s/p/CaptchaPage.aspx?cid=' + str + '&su={3}&fu={4}'),'_self');
                			return;
                		}}                        
                	}}

                    // if redirecting url is passed from server
                    if( event.result.toString().indexOf('<url>') >= 0 )
              		{{
                			var str1 = event.result.toString().replace('<url>','').replace('</url>','');                			
                             navigateToURL(new URLRequest(str1),'_self');
                			return;
               		}}

                    var isTrial = (new String(form_submit.request.xl_target))==""undefined"";         
                    if(!isTrial) {{
                        navigateToURL(new URLRequest(""{1}""),'_self');
                    }}
                    else {{
                        if(ExternalInterface.available)	
					        ExternalInterface.call(""showDemoContent"",event.result.toString());				    
                    }}
                }}
                
            }}	
			private function faultHandler(event:FaultEvent){{
navigateToURL(new URLRequest(""{2}""),'_self');
isPdfPrinting = false;
			}}
";
                    // ASCII encoding replaces any non-ASCII character with '?' before the Base64
                    // conversion.
                    string finalsubmithandler = string.Format(submithandler, submiturl, successurl, failureurl, Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes(successurl)), Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes(failureurl)));
                    mxmlString.AppendLine(finalsubmithandler);
                }
                // Assigns a value to a control by testing its type, setting text, selected, value,
                // label, selectedItem or selectedValue; a combo box selects each item whose data
                // equals the value.
                string initFunction = @"function SetData(ctl,value)
                        {
	                        if(ctl is TextInput)
	                        {
		                        ctl.text=value;
	                        }
                            else if(ctl is CheckBox)
							{
								ctl.selected  = value;
							}
                            else if(ctl is VSlider || ctl is HSlider)
							{
								ctl.value = value;
							}
                            else if(ctl is TextArea)
	                        {
		                        ctl.text=value;
	                        }
	                        else if(ctl is LinkButton || ctl is Button)
	                        {
		                        ctl.label=value;
	                        }
	                        else if(ctl is ComboBox)
	                        {
		                           for each( var c:Object in ctl.dataProvider)
                                        {
                                                if( c.data == value)
                                                ctl.selectedItem = c;
                                        }
	                        }
	                         else if(ctl is RadioButtonGroup)
	                         {
	 	                        ctl.selectedValue=value; // for radiobuttons
	                         }
                            else if(ctl is Text)
	                         {
	                        	ctl.text = value;
	                         }                           
                             else if(ctl is Rating)
	                         {
	                        	ctl.selectedValue = value;
	                         }                            
                    }";
                mxmlString.AppendLine(initFunction);
                string chartFunctions = string.Empty;
                if (WebCharts != null)
                {
                    // Generated now but inserted before the script close only after the other
                    // script pieces.
                    chartFunctions = ScriptChartGenerator.GetChartFunctions(WebCharts, wb);
                }
                // The worksheet markup is built here but appended only after the script block is
                // closed.
                string wholeworksheet = WorksheetsController.GetWorksheetsData(wb, outputformat, WebCharts);
                // A null _initData means AddInitValue was never called, and GetScripts then
                // receives null.
                if (_initData == null)
                {
                    mxmlString.AppendLine(ObtaRoGenerateScripts.GetScripts(wb, null));
                }
                else
                {
                    mxmlString.AppendLine(ObtaRoGenerateScripts.GetScripts(wb, _initData.ToString()));
                }
                mxmlString.AppendLine("]]></mx:Script>");
                string hiddenfieldstring = ObtaRoHiddenFields.ManageHiddenFields(wb.hiddenfields);
                if (!string.IsNullOrEmpty(hiddenfieldstring))
                {
                    // Hidden-field script goes just before the script-close marker.
                    mxmlString.Insert(mxmlString.ToString().IndexOf("]]></mx:Script>"), hiddenfieldstring);
                }  
                
                mxmlString.AppendLine(wholeworksheet);
                // The reset function is finished here, so it is complete before being inserted.
                if(postcodeexists)
                    resetfunction.AppendLine("postcode();");
                resetfunction.AppendLine("recalc_onclick('');};");
                // Reset and recalc wrappers are emitted only with a reset caption or the wizard
                // sheet style.
                if (!string.IsNullOrEmpty(wb.texts.reset) || wb.lookandfeel.sheetstyle == "wizard")
                {
                    string stringresetfunction = "[Bindable] private function wrapperReset(evt:Event):void{reset_onclick();}\n[Bindable] private function wrapperReCalc(evt:Event):void{recalc_onclick('');}\n";
                    mxmlString.Insert(mxmlString.ToString().IndexOf("]]></mx:Script>"), resetfunction.ToString() + stringresetfunction);
                }
                if (totalworksheets > 1)
                {
                    firstcontrolfunction.AppendLine("}}");
                }
                else
                {
                    firstcontrolfunction.AppendLine("}");
                }
                mxmlString.Insert(mxmlString.ToString().IndexOf("]]></mx:Script>"), firstcontrolfunction.ToString());                
                if (showwelcomedialog)
                {
                    mxmlString.Insert(mxmlString.ToString().IndexOf("]]></mx:Script>"), ObtaRoWelcomeDialog.GetDialogScript(wb.welcome));
                }
                if (bCaptchadisplay)
                {
                    mxmlString.Insert(mxmlString.ToString().IndexOf("]]></mx:Script>"), ObtaRoCaptcha.GetCaptcha(wb.captcha));
                }
                if (WebCharts != null)
                {
                    mxmlString.Insert(mxmlString.ToString().IndexOf("]]></mx:Script>"), chartFunctions);
                }
                // These flags pick what the submit wrapper script does.
                bool isvalidationrequired = lstValidatingCtrl.Count>0 ? true : false;
                bool issubmitrequired = !string.IsNullOrEmpty(wb.texts.submit) ? true : false;
                string pagevalidationscript = ObtaRo.Util.SubmitHandlerHelper.GenWrapperScript(isvalidationrequired, issubmitrequired, bCaptchadisplay);
                if (!string.IsNullOrEmpty(wb.texts.print) || !string.IsNullOrEmpty(wb.texts.printall))
                {
                    // wrapperPrint sets isPdfPrinting so submit_form bypasses the double-submit
                    // guard and resultHandler navigates to the returned address.
                    pagevalidationscript += @"[Bindable] private function wrapperPrint(evt:Event):void{isPdfPrinting = true; submit_form();}";                   
                }
                if (!string.IsNullOrEmpty(pagevalidationscript)) mxmlString.Insert(mxmlString.ToString().IndexOf("]]></mx:Script>"), pagevalidationscript);
                // Rewrites every ".text" reference of each date control throughout the whole
                // document. For id cal1 and dateformat 0, "cal1.text" becomes
                // "(cal1.selectedDate.date +" / "+ (cal1.selectedDate.month+1) +" / "+
                // cal1.selectedDate.fullYear).toString()". The month gets 1 added because
                // ActionScript Date months start at 0. Other dateformat values leave the text
                // unchanged.
                foreach (string strid in fullcalendarid)
                {
                    if (dateformat == 0)//For 19 Jan 02
                    {
                        mxmlString.Replace(strid + ".text", "(" + strid + ".selectedDate.date +\" / \"+ (" + strid + ".selectedDate.month+1) +\" / \"+ " + strid + ".selectedDate.fullYear).toString()");
                    }
                    else if (dateformat == 1)//For 01/17/08
                    {
                        mxmlString.Replace(strid + ".text", "(" + strid + ".selectedDate.month+1 +\" / \"+ " + strid + ".selectedDate.date +\" / \"+ " + strid + ".selectedDate.fullYear).toString()");
                    }
                }
                if(postcodeexists)
                {
                    string stroriginal = ObtaRoGenerateScripts.GetPostCode(wb.postcode.Value);
                    foreach (string strid in fullcalendarid)
                    {
                        try
                        {
                            // Removes the first statement starting at the id up to and including
                            // the next ';'; "a=1;cal1.text=x;b" becomes "a=1;b". An id that is not
                            // found makes Remove throw, and the catch skips it.
                            stroriginal = stroriginal.Remove(stroriginal.IndexOf(strid), stroriginal.IndexOf(";", stroriginal.IndexOf(strid)) - stroriginal.IndexOf(strid) + 1);
                        }
                        catch
                        {
                        }
                    }
                    // Inserted after the date rewriting, so its text is not rewritten.
                    mxmlString.Insert(mxmlString.ToString().IndexOf("]]></mx:Script>"), stroriginal);

                }
                // For id s1, "s1.text" becomes "s1.value" everywhere.
                foreach (string strid in sliderid)
                {
                    mxmlString.Replace(strid + ".text", strid + ".value");
                }
                // The non-wizard layout gets a button bar, and the std edition also gets a spacer
                // and a powered-by block.
                if (wb.lookandfeel.sheetstyle != "wizard")
                {
                    mxmlString.AppendLine("<mx:HBox width=\"100%\">");
                    mxmlString.AppendLine(GetButtons(wb.texts, wb.urls));
                    if (wb.edition == "std")
                    {
                        mxmlString.AppendLine("<mx:Spacer width=\"100%\" />");
                        mxmlString.AppendLine(TaltanorUtility.GetPoweredBy(wb.poweredby, 1,"flex"));
                    }
                    mxmlString.AppendLine("</mx:HBox>");
                }
                else
                {
                    if (wb.lookandfeel.sheetstyle == "wizard" && wb.edition == "std")
                    {
                        // Queued for insertion into the init() body near the end of this method.
                        AddInitVariables("this.flexid.ShowLogo = true;");
                    }
                }
                // Whole-form submit or printing adds the encoded email template, an image-size
                // flag and the PDF mode to the request.
                if (wb.wholeformsubmit == 1 || !string.IsNullOrEmpty(wb.texts.print) || !string.IsNullOrEmpty(wb.texts.printall))
                {
                    string strencodetemplate = TaltanorGenerateEmailTemplateEncodedString.GetEmailTemplateEncodedString(path, filename, outputpath, emailtemplate.ToString(), wb.max_total_image_sizes);
                    submitfunction.AppendLine("<xl_aux2>");
                    submitfunction.AppendLine(strencodetemplate);
                    submitfunction.AppendLine("</xl_aux2>");
                    // The directory part of path plus filename is path itself.
                    bool isvalidfilesizes = TaltanorUtility.CheckImageSizes(wb.max_total_image_sizes, Path.GetDirectoryName(path + "\\" + filename));
                    if (isvalidfilesizes)
                    {
                        submitfunction.AppendLine("<xl_templateimages>1</xl_templateimages>");
                    }
                    else
                    {
                        submitfunction.AppendLine("<xl_templateimages>0</xl_templateimages>");
                    }
                    // The braces make a Flex binding, so the request sends the flag's current
                    // value.
                    submitfunction.AppendLine("<xl_pdfPrinting>{isPdfPrinting}</xl_pdfPrinting>");
                }
                // The HTTPService is always closed but appended only when a submit or print
                // caption exists.
                submitfunction.AppendLine("</mx:request>\r\n\t</mx:HTTPService>");
                if (!string.IsNullOrEmpty(wb.texts.submit) || !string.IsNullOrEmpty(wb.texts.print) || !string.IsNullOrEmpty(wb.texts.printall))
                {
                    mxmlString.AppendLine(submitfunction.ToString());
                }
                if (!string.IsNullOrEmpty(sbvalidatorstring.ToString()))//there are validation controls
                {
                    mxmlString.AppendLine(sbvalidatorstring.ToString());
                    mxmlString.AppendLine(ValidatingCtrl.genScript(lstValidatingCtrl));
                    // Inserting before the first recalc_onclick('') turns the creationComplete
                    // handler into "initArray(),recalc_onclick('')…".
                    mxmlString.Insert(mxmlString.ToString().IndexOf("recalc_onclick('')"), "initArray(),");
                }
                if (_InitFxValue != null)
                {
                    string strfindInitfunction = "function init(){";
                    int _insertPos = mxmlString.ToString().IndexOf("function init(){");
                    // The insertion point is just after the 16-character "function init(){", so
                    // the queued statements open the init body.
                    _insertPos += strfindInitfunction.Length;
                    mxmlString.Insert(_insertPos, _InitFxValue.ToString());
                }
                mxmlString.AppendLine("</mx:VBox>");
                // The working directory is the base from which the support files under
                // ..\FlexSupportFiles are located.
                DirectoryInfo d = new DirectoryInfo(".");
                string strfullname = d.FullName;
                string outputfolder = filename;

                //copying the powered by file to the main folder
                FileGrinder.Copy(strfullname, path, string.Empty, "powered-by-fenlavik_small.png");

                //save the main file with the file name 
                SaveFile(mxmlString.ToString(), outputpath, "MainForm.mxml", true, path, (WebCharts != null), filename);// true to delete whole contents               
                StringBuilder file = new StringBuilder();
                // The template is formatted with {0} as the hostOnlyOn value, empty when unset,
                // and {1} as the workbook background colour.
                TaltanorUtility.AddFromFile(file, ".\\..\\FlexSupportFiles\\scriptfiles\\flexApplication_mxml.dat", "nocompress", null, null);
                string hide = "";
                if (!string.IsNullOrEmpty(wb.hostOnlyOn))
                {
                    hide = wb.hostOnlyOn;
                }
                string fileString = string.Format(file.ToString(), hide,ObtaRoBackground.WorkBookBGColor(wb));
                SaveFile(fileString, outputpath, origFilename + ".mxml", false, path, false, filename);
                bool isvalidationexists = lstValidatingCtrl.Count>0? true:false;

                // Copies the component library into the output subfolder; the validation and
                // captcha flags are passed along.
                ObtaRoCopyComponents.CopyComponents(strfullname + ".\\..\\FlexSupportFiles\\com\\taltanor", outputpath + "\\" + outputfolder, isvalidationexists, bCaptchadisplay);
                ObtaRoCopyComponents.CopyFolder(strfullname + ".\\..\\FlexSupportFiles\\wizard", outputpath + "\\" + outputfolder + "\\wizard");
                FileGrinder.Copy(strfullname, outputpath, outputfolder, "powered-by-fenlavik_small.png");
                // Result 404 ends the method with no HTML pages or zip, a positive value writes an
                // error log and continues, and 0 continues directly.
                int compileResult = MxmlProcessor.Compile(outputpath + "\\" + filename, origFilename);
                if (compileResult == 404)
                {
                    return;
                }

                if (compileResult > 0)
                {
                    //errors found   
                    string strTaltanorLog = string.Empty;
                    // The log records entry and executing assembly versions, the welcome flag and
                    // the layout.
                    strTaltanorLog = "xmlhtml version: " + Assembly.GetEntryAssembly().GetName().Version.ToString();
                    strTaltanorLog = strTaltanorLog + ", flex version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    strTaltanorLog = strTaltanorLog + ", isTrial: " + showwelcomedialog;
                    strTaltanorLog = strTaltanorLog + ", Layout: " + Layout;
                    // Only the first hidden field named xl_client, matched case-insensitively,
                    // adds the client details.
                    foreach (hiddenfield hfield in (ArrayList)wb.hiddenfields.hiddenfieldCollection)
                    {
                        if (hfield.name.ToLower() == "xl_client")
                        {
                            strTaltanorLog = strTaltanorLog + ", TALTANOR version: " + wb.outputapplication + " " + wb.edition + " " + hfield.value;
                            break;
                        }
                    }
                    TaltanorError.LogMXMLCompilerError(MxmlProcessor.MxmlcStdErr + Environment.NewLine + "-----------------------------" + Environment.NewLine + strTaltanorLog, outputpath + "\\" + outputfolder, MxmlProcessor.ErrorLogFileName);
                    TaltanorError.WriteErrorEntry(null, "Errors logged in file " + outputpath + "\\" + outputfolder + "\\" + MxmlProcessor.ErrorLogFileName + ". Please send this log file along with your spreadsheet.", "error");
                }
                // Cleanup runs before the HTML pages are written and the folder is zipped.
                FileGrinder.DeleteUnnecessaryFilesandFolders(outputpath + "\\" + filename);
                string strhtmlexternalinterface = HtmlBuilder.Content(origFilename, "full");
                //save the html file in the subfolder root
                SaveFile(strhtmlexternalinterface, outputpath, filename + ".htm", false, path, (WebCharts != null), filename);
                //And also create a mini html file of 6x6cm applet
                strhtmlexternalinterface = HtmlBuilder.Content(origFilename, "mini");
                // The mini page is built from the same name with the "mini" variant.
                SaveFile(strhtmlexternalinterface, outputpath, filename + "-mini.htm", false, path, (WebCharts != null), filename);
                TaltanorZip.ZipFiles(outputpath + "\\" + filename, outputpath + "\\" + filename + ".zip");
            }
            catch (Exception e)
            {
                // Failures are reported as warnings rather than rethrown, so the caller carries
                // on.
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");
            }
        }

        /// <summary>
        /// Save generated file
        /// </summary>
        private static void SaveFile(string filecontents, string outputpath, string filename,
                                     bool deleteexistingcontents, string inputpath, bool ischartexists,
                                     string oldfilename)
        {
            // Writes one file into outputpath\oldfilename, creating folders as needed. When
            // deleteexistingcontents is true the subfolder is first emptied and recreated, and
            // support files are then copied into it. Errors are logged as warnings and not
            // rethrown.
            try
            {
                if (!Directory.Exists(outputpath))
                {
                    Directory.CreateDirectory(outputpath);
                }
                string foldername = oldfilename;
                if (!Directory.Exists(outputpath + "\\" + foldername))
                {
                    Directory.CreateDirectory(outputpath + "\\" + foldername);
                }
                else if (deleteexistingcontents)
                {
                    // Deleting and recreating gives the first save a clean subfolder.
                    Directory.Delete(outputpath + "\\" + foldername, true);
                    Directory.CreateDirectory(outputpath + "\\" + foldername);
                }
                string actualpath = outputpath + "\\" + foldername + "\\";
                string file = actualpath + filename;
                // FileMode.Create overwrites an existing file, and StreamWriter writes UTF-8 by
                // default.
                FileStream fs = new FileStream(file, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.Write(filecontents);
                sw.Close();
                fs.Close();
                // Only the folder-clearing call copies the support files.
                if (!deleteexistingcontents)
                    return;
                // get current dir and copy
                DirectoryInfo d = new DirectoryInfo(".");
                string strfullname = d.FullName;
                string originalinputpath = inputpath;
                // Entries are appended to the static list on every clearing call, so names can
                // repeat, but the existence check copies each file only once.
                if (showwelcomedialog)
                {
                    lstimages.Add("Dialog.mxml");
                }
                if (bCaptchadisplay)
                {
                    lstimages.Add("CaptchaDialog.mxml");
                }
                if (ischartexists)
                {
                    lstimages.Add("Collection.as");
                    lstimages.Add("Feeder.as");
                }
                lstimages.Add("GridKeyNavigator.as");                
                foreach (string listitem in lstimages)
                {
                    inputpath = originalinputpath;
                    if (!File.Exists(outputpath + "\\" + foldername + "\\" + listitem))
                    {
                        // The dialog, chart and navigator files come from FlexSupportFiles beside
                        // the working directory, and every other entry comes from the source
                        // spreadsheet folder.
                        if (listitem == "Dialog.mxml" || listitem == "CaptchaDialog.mxml" || listitem == "Feeder.as" || listitem == "Collection.as" || listitem == "GridKeyNavigator.as")
                        {
                            inputpath = strfullname + ".\\..\\FlexSupportFiles";
                        }
                        File.Copy(inputpath + "\\" + listitem, outputpath + "\\" + foldername + "\\" + listitem);
                    }
                }
            }
            catch (Exception e)
            {
                TaltanorError.WriteErrorEntry(null, e.ToString(), "warning");
            }
        }
        
        /// <summary>
        /// this function is called by buildfile to build buttons for top bottom layout
        /// </summary>
        private static string GetButtons(TaltanorUtil.texts texts, TaltanorUtil.urls urls)
        {
            // Builds the bottom button row from the captions, with every label and cancel URL
            // HTML-encoded. A button appears only when its caption is set, except Cancel, which
            // needs a cancel URL and falls back to the label "Cancel". Print needs exactly one
            // sheet; with more sheets only a warning is written.
            StringBuilder sb = new StringBuilder();
            string event_;
            if (!string.IsNullOrEmpty(texts.update))
            {
                sb.AppendLine("<mx:Button id=\"btnupdate\" label=\"" + TaltanorUtility.HtmlEncode(texts.update) + "\" click=\"recalc_onclick('')\" />");
            }
            if (!string.IsNullOrEmpty(texts.reset))
            {
                sb.AppendLine("<mx:Button id=\"btnreset\" label=\"" + TaltanorUtility.HtmlEncode(texts.reset) + "\" click=\"reset_onclick()\" />");
            }
            //if there is a value for submit 
            if (!string.IsNullOrEmpty(texts.submit))
            {
                event_ = "wrapperSubmit(event)";
                sb.AppendLine("<mx:Button id=\"btnsubmit\" label=\"" +  TaltanorUtility.HtmlEncode(texts.submit) + "\" click=\"" + event_ + "\" />");
            }
            if (!string.IsNullOrEmpty(texts.print) && totalworksheets > 1)
            {
                TaltanorError.WriteErrorEntry(null, "Single sheet print is not supported yet. Please choose 'Print All' in conversion wizard.", "warning");
            }
            if (!string.IsNullOrEmpty(texts.print) && totalworksheets == 1)
            {
                sb.AppendFormat("<mx:Button id=\"btnprint\" label=\"{0}\" click=\"{1}\"/>", TaltanorUtility.HtmlEncode(texts.print), "wrapperPrint(event)");
            }
            if (!string.IsNullOrEmpty(texts.printall))
            {
                sb.AppendFormat("<mx:Button id=\"btnprintall\" label=\"{0}\" click=\"{1}\"/>", TaltanorUtility.HtmlEncode(texts.printall), "wrapperPrint(event)");
            }
            if (!string.IsNullOrEmpty(urls.cancel))
            {
                if (!string.IsNullOrEmpty(texts.cancel))

                    sb.AppendLine("<mx:Button id=\"btncancel\" label=\"" + TaltanorUtility.HtmlEncode(texts.cancel) + "\" click=\"navigateToURL(new URLRequest('" + TaltanorUtility.HtmlEncode(urls.cancel) + "'),'new')\"/>");
                else
                    sb.AppendLine("<mx:Button id=\"btncancel\" label=\"Cancel\" click=\"navigateToURL(new URLRequest('" + TaltanorUtility.HtmlEncode(urls.cancel) + "'),'new')\"/>");
            }
            if (!string.IsNullOrEmpty(hyperlinkbuttonrow))
            {
                sb.AppendLine(hyperlinkbuttonrow);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Buffer of statements inserted at the start of init(); it stays null until
        /// AddInitVariables is called.
        /// </summary>
        private static StringBuilder _InitFxValue;

        /// <summary>
        /// Appends statements for the init() body, creating the buffer on first use.
        /// </summary>
        public static void AddInitVariables(string strValue)
        {
            if (_InitFxValue == null) _InitFxValue = new StringBuilder();
            _InitFxValue.Append(strValue);
        }
    }
}
