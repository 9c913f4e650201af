/*
 * Converts a workbook described in an XML file into a generated web page. Main reads the command
 * line to get an input file, a layout style (tabs, wizard, panels or accordion) and an output
 * folder, then either hands off to MainMobile or calls PerformCompleteWork. That method
 * deserializes the workbook and builds the page in one StringBuilder in a fixed order: head, body
 * and form, button bar, then the script blocks. A second builder, sbTemplate, collects a plainer
 * copy of the page, which is zipped, Base64-encoded and can be embedded for form submission. Most
 * working state lives in public static fields that last for the whole run, so lists such as
 * hyperlinkButtons and ratingList are read only after the tables are rendered. The finished page
 * goes to the zip writer, an ASP or ASP.NET calculation page is written for server output, and the
 * input folder is deleted unless the run is interactive.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Taltanor.WebChart;
using TaltanorUtil;
using System.Collections.Specialized;
using System.Diagnostics;
using BelroNor;
using System.Text.RegularExpressions;

namespace XmlHtml
{
    public class Program
    {
        /// <summary>
        /// Names passed to TaltanorRequiredControls.GetRequiredControls to build the reqlist
        /// JavaScript array that is placed in front of the yui_buttons script fragment.
        /// </summary>
        public static List<string> requiredControls = new List<string>();
        /// <summary>
        /// Ready-made button markup strings emitted unchanged in the bottom bar. In the plain bar
        /// they share one extra cell; in the boxed bar each gets its own 19% cell.
        /// </summary>
        public static List<string> hyperlinkButtons = new List<string>();
        public static List<List<string>> hyperlinkWizardButtons = new List<List<string>>();
        public static List<string> hyperlinkStaticButtons = new List<string>();
        /// <summary>
        /// Image file names for the output; the powered-by image is added to it just before the
        /// hidden image flag is written.
        /// </summary>
        public static List<string> imageList = new List<string>();
        /// <summary>
        /// Script lines placed verbatim inside the generated ResetRatings() function. When the list
        /// is non-empty, that function also ends with a recalc_onclick('') call.
        /// </summary>
        public static List<string> ratingList = new List<string>();
        public static List<string> flashObjects = new List<string>();
        public static List<string> spanReadonlyInputs = new List<string>();
        public static List<string> spannedcells = new List<string>();
        public static List<string> spannedcellscoordinates = new List<string>();
        /// <summary>
        /// Charts walked to build the chart(id) dispatcher. An entry adds a call only when its
        /// support flag is set and its sheetID matches a worksheet.
        /// </summary>
        public static List<TaltanorV2WebChart> collWebCharts = new List<TaltanorV2WebChart>();
        /// <summary>
        /// Form field names whose values have every '+' turned back into a space by the code that
        /// GetMultilineScript adds to the ASP.NET populate function.
        /// </summary>
        public static List<string> multilinelists = new List<string>();
        /// <summary>
        /// Script text appended to the page whole, right after the tooltip script.
        /// </summary>
        public static StringBuilder sbScript = new StringBuilder();
        /// <summary>
        /// When this is at least 1 and the workbook has recalc code, the page also loads
        /// radiobuttonfunctions.js.
        /// </summary>
        public static int countRadio;
        public static double desiredtablewidth;
        /// <summary>
        /// Shared tab order counter, starting at 1. Each boxed button reads it and then increments
        /// it, so tab order follows the order in which the buttons are emitted.
        /// </summary>
        public static int tabIndexer = 1;
        /// <summary>
        /// Replaced by the upper-cased encoding matched in the input XML and written into the
        /// charset meta tag of both the page and the template.
        /// </summary>
        public static string encodingValue = "UTF-8";
        /// <summary>
        /// Set to true when the workbook has recalc code and to false when an empty recalc_onclick
        /// stub is emitted; radio button support depends on it.
        /// </summary>
        public static bool calculations;
        /// <summary>
        /// Lower-cased output target. "asp" is folded into "aspnet" so that later checks test one
        /// value; "flex" takes a separate path that wraps the result in an iframe.
        /// </summary>
        public static string outputapplication = "html";
        /// <summary>
        /// Output target as given, before "asp" is folded into "aspnet"; it decides whether the
        /// server page is named calculation.aspx or calculation.asp.
        /// </summary>
        public static string outputapplicationOriginal = string.Empty;
        /// <summary>
        /// Set to true by -V and to false by -INTERACTIVE.
        /// </summary>
        public static bool displaycompressorwarnings;
        /// <summary>
        /// Error file name passed to GenerateErrorFile; the argument after -ERR replaces it.
        /// </summary>
        public static string errfile = "xer.xml";
        /// <summary>
        /// Set to true once webchart.xml yields a chart collection. Many later steps branch on it:
        /// chart references, stripping chart code from calc and library, the chart() dispatcher and
        /// the onload chart("all") call.
        /// </summary>
        public static bool chartexists;
        public static TaltanorV2WebCharts _TaltanorV2WebCharts = null;
        /// <summary>
        /// Parallel, simplified HTML document (doctype, charset, title, raw styles, empty body)
        /// that is written to the .template file and zipped.
        /// </summary>
        public static StringBuilder sbTemplate = new StringBuilder();
        /// <summary>
        /// When true, a fixed list of local YUI includes is written instead of the hosting file,
        /// and the later tabview and button includes are skipped for local files.
        /// </summary>
        public static bool issimplewebpage = true;
        /// <summary>
        /// Compressor applied to each inline script block before it is added to the page.
        /// </summary>
        public static TaltanorJavascriptCompressor jscompress = new TaltanorJavascriptCompressor();
        /// <summary>
        /// Result of TaltanorUtility.CheckButtonExists for the style and button texts. When false
        /// outside wizard style, the boxed button bar is cut back out of the page.
        /// </summary>
        public static bool isbuttonsexists = false;
        /// <summary>
        /// Slider names keyed by sheet. SetSliders() calls Slider&lt;value&gt;() for each value
        /// stored under the first key.
        /// </summary>
        public static NameValueCollection sliderscoll = new NameValueCollection();
        /// <summary>
        /// Set by a bare INTERACTIVE argument, without a dash. It keeps the input folder after the
        /// run and makes errors pause for console input.
        /// </summary>
        public static bool interactive;
        /// <summary>
        /// Controls the cookie onload and onunload handlers and cookie_script.dat. It is turned off
        /// by nocookie, -SSSUPLOAD, asp and aspnet output, and by live data.
        /// </summary>
        static bool _IsCookieEnabled = true;

        public static int chartid;
        public static bool UseServerSideCaptcha = false;
        /// <summary>
        /// MD5 of the encoded template, stored only when an xl_target hidden field exists; the page
        /// carries an [xl_md5] placeholder for it.
        /// </summary>
        public static string xl_md5 = string.Empty;
        /// <summary>
        /// Set by the first hidden field whose id is xl_target, compared without regard to case;
        /// later fields with that id are not examined again.
        /// </summary>
        public static bool has_xl_target = false;
        /// <summary>
        /// Set when the xl_target value was a mailto address that has been encrypted and renamed to
        /// xl_target2.
        /// </summary>
        public static bool has_xl_target2 = false;
        /// <summary>
        /// Encoded template text that belongs in the [xl_aux2] placeholder written into the form.
        /// </summary>
        public static string xl_aux2 = string.Empty;
        /// <summary>
        /// Set by -SSSUPLOAD. Upload pages get no onload handler or bottom buttons; their load code
        /// goes into the [[PageLoad]] slot of the upload script instead.
        /// </summary>
        public static bool isTALTANORUpload = false;
        /// <summary>
        /// Either "captcha" or "nocaptcha", set by GetCodeForCaptcha and passed to check_submit by
        /// the submit buttons.
        /// </summary>
        public static string captchastatus;
        public static int coordinatecounter = 0;
        /// <summary>
        /// Lower-cased workbook edition, or "std" when none is given.
        /// </summary>
        public static string sscedition;
        /// <summary>
        /// Together with ratingStars, calendarControls and calendarInputs, these builders hold
        /// array literals that are closed with "];" or "]" at the end of upload pages.
        /// </summary>
        public static StringBuilder ratingControls = new StringBuilder();
        public static StringBuilder ratingStars = new StringBuilder();
        public static StringBuilder calendarControls = new StringBuilder();
        public static StringBuilder calendarInputs = new StringBuilder();
        /// <summary>
        /// Load calls collected for upload pages, substituted into the upload script in place of
        /// [[PageLoad]].
        /// </summary>
        public static string pageLoadCode = string.Empty;
        public static int slidercount;
        /// <summary>
        /// Set when the workbook has a live data URL; cookies are disabled in that case.
        /// </summary>
        public static bool IsLiveDataExist = false;
        /// <summary>
        /// Parses the arguments and runs the conversion; returns the error file result, or 1 when
        /// arguments are missing or the conversion throws before an input file name is known.
        /// </summary>
        static int Main(string[] args)
        {
            string actualaction = string.Empty;
            string xmlFileName = string.Empty;
            string outputStyle = string.Empty;
            string outputPathName = string.Empty;

            #region command line arguments processing
            // Default exit code, used when an exception occurs before xmlFileName is set.
            int gErrorRetVal = 1;
            try
            {
                // With no arguments a usage line is printed. Fewer than three positional values
                // make the index reads below throw, and that is handled by the outer catch.
                if (args.Length < 1)
                {
                    Console.WriteLine("\n\nEnter Parameter : XmlFileName,OutputStyle[tabs/wizard/panels/accordion]\n\n");
                    return 1;
                }
                // Email test form: action, input file, style and output folder. The action becomes
                // formActionInfo, which makes the generated page submit itself on load.
                if (args[0].ToUpper() == "-RUNEMAILTEST")
                {
                    actualaction = args[1];
                    xmlFileName = args[2];
                    outputStyle = args[3].ToLower();
                    outputPathName = args[4];
                }
                else if (args[0].ToUpper() == "-V" || args[0].ToUpper() == "-INTERACTIVE")
                {
                    xmlFileName = args[1];
                    outputStyle = args[2].ToLower();
                    outputPathName = args[3];
                    // -V turns compressor warnings on and -INTERACTIVE turns them off. The
                    // separate interactive flag is set only by INTERACTIVE without a dash in the
                    // loop below.
                    displaycompressorwarnings = args[0].ToUpper() == "-INTERACTIVE" ? false : true;
                    // The option match is case-insensitive, so NOCOOKIE or nocookie anywhere in
                    // the arguments turns cookies off.
                    if (CheckStringContains(args, "nocookie") > -1)
                        _IsCookieEnabled = false;
                }
                else
                {
                    xmlFileName = args[0];
                    outputStyle = args[1].ToLower();
                    outputPathName = args[2];
                }
                // Scans every argument for flags regardless of position, so these flags can follow
                // the positional values in any of the three forms above.
                for (int i = 0; i < args.Length; i++)
                {
                    // The following argument names the error file. When -ERR is the last argument,
                    // args[i + 1] throws and the outer catch handles it.
                    if (args[i].ToUpper() == "-ERR")
                    {
                        errfile = args[i + 1];
                    }
                    else if (args[i].ToUpper() == "INTERACTIVE")
                    {
                        interactive = true;
                    }
                    else if (args[i].ToUpper().Equals("-SSSUPLOAD"))
                    {
                        isTALTANORUpload = true;
                        _IsCookieEnabled = false;
                    }
                }
                // A -smartphone argument anywhere, in any case, switches to MainMobile with the
                // raw arguments; the parsed values are not used on that path.
                if (CheckStringContains(args, "-smartphone") <= -1)
                    PerformCompleteWork(xmlFileName, outputStyle, outputPathName, actualaction);
                else
                {
                    MainMobile main = MainMobile.Initialize(args);
                    main.Create();
                }

                // The error file is generated after a normal run too, and its result becomes the
                // process exit code.
                gErrorRetVal = TaltanorUtil.TaltanorError.GenerateErrorFile(errfile, xmlFileName);
            }
            catch (Exception ex)
            {
                try
                {
                    // Logs the exception first, so the error file generated next includes it.
                    TaltanorError.WriteErrorEntry(null, ex.ToString(), "Error");
                    if (!string.IsNullOrEmpty(xmlFileName))
                    {
                        gErrorRetVal = TaltanorUtil.TaltanorError.GenerateErrorFile(errfile, xmlFileName);
                    }
                    // Only interactive runs print the exception and wait for Enter; batch runs
                    // just return the code.
                    if (interactive)
                    {
                        Console.WriteLine("Error Occured !");
                        Console.WriteLine(ex.ToString());
                        Console.ReadLine();
                    }
                }
                catch (Exception ex2)
                {
                    Console.WriteLine("Exception occurred in catch block itself !");
                    Console.WriteLine(ex2.ToString());
                    Console.ReadLine();
                }
            }
            #endregion

            return gErrorRetVal;
        }

        /// <summary>
        /// Returns the index of the first argument equal to value, ignoring case, or -1. Example:
        /// for {"-v","a.xml","tabs","out","NoCookie"} and "nocookie" the result is 4.
        /// </summary>
        static int CheckStringContains(string[] args, string value)
        {
            int v = -1;
            int argCount = args.Length;
            for (int i = 0; i < argCount; i++)
            {
                if (args[i].ToUpper() == value.ToUpper())
                {
                    v = i;
                    break;
                }
            }
            return v;
        }

        /// <summary>
        /// Builds the whole page for one workbook. formActionInfo comes only from -RUNEMAILTEST;
        /// when set, the page submits the form on load.
        /// </summary>
        public static void PerformCompleteWork(string xmlFileName, string outputStyle, string outputPathName, string formActionInfo)
        {
            StringBuilder sbHTML = new StringBuilder();

            // setup the current  directory where the app is running.
            DirectoryInfo dircurr = new DirectoryInfo(".");
            string currentAppDirectory = dircurr.FullName;

            string xmlContents = string.Empty;

            // A read failure is logged and the method returns at once; the input folder is left in
            // place.
            try
            {
                xmlContents = File.ReadAllText(xmlFileName, Encoding.UTF8);
            }
            catch (Exception ex) { TaltanorError.WriteErrorEntry(null, ex.ToString(), "Error"); return; }


            // A null workbook means the XML could not be deserialized. Outside interactive mode
            // the whole folder holding the input file is then deleted and nothing is generated.
            workbook wb = MyXmlSerializer<workbook>.FromXmlString(xmlContents, string.Empty);

            if (wb == null && interactive == false)
            {
                System.IO.Directory.Delete(Path.GetDirectoryName(xmlFileName), true);
            }
            else if (wb != null)
            {
                // Server-side output cannot use the cookie restore handlers, so they are turned
                // off before the body tag is built.
                if (wb.outputapplication == "aspnet" || wb.outputapplication == "asp")
                {
                    _IsCookieEnabled = false;
                }

                sscedition = !string.IsNullOrEmpty(wb.edition) ? wb.edition.ToLower() : "std";
                isbuttonsexists = TaltanorUtility.CheckButtonExists(outputStyle.ToLower(), wb.texts);
                string heightButtonTd = isbuttonsexists ? heightButtonTd = "height:40px;" : string.Empty;

                // The workbook's own setting wins over the default "html", and the comparison
                // later is against the lower-cased value.
                outputapplication = (!string.IsNullOrEmpty(wb.outputapplication) ? wb.outputapplication : outputapplication).ToLower();
                outputapplicationOriginal = outputapplication;
                if (outputapplication == "asp") outputapplication = "aspnet";

                // A sheet style set in the workbook replaces the style given on the command line.
                if (!string.IsNullOrEmpty(wb.lookandfeel.sheetstyle))
                {
                    outputStyle = wb.lookandfeel.sheetstyle.ToLower();
                }

                //-----------WebCharts----------
                string strWebChart = string.Empty;
                // Charts are looked for in a webchart.xml file beside the input XML; chartexists
                // is set only when generation returns a collection.
                if (File.Exists(Path.GetDirectoryName(xmlFileName) + "\\webchart.xml") == true)
                {
                    MainController webChart = MainController.Init(Path.GetDirectoryName(xmlFileName) + "\\webchart.xml", outputapplication, wb);
                    _TaltanorV2WebCharts = webChart.GenTaltanorV2WebCharts();
                    if (_TaltanorV2WebCharts != null)
                    {
                        chartexists = true;
                    }
                }
                ///-----------WebCharts----------
                string ActualActionValue = !string.IsNullOrEmpty(wb.action) ? wb.action : "http://forms.vendor.example/server1/g/submit/submit.aspx";


                TaltanorButtonScript.GenerateScript(wb, outputStyle);
                TaltanorMgmt.buttontitle = wb.texts;

                #region html head
                sbHTML.AppendLine("<!DOCTYPE HTML PUBLIC '-//W3C//DTD HTML 4.0 Transitional//EN'>");
                sbHTML.AppendLine("<!-- saved from url=(0013)about:internet -->");
                // The template is built alongside the page but gets a Word-style html root and its
                // own doctype.
                sbTemplate.AppendLine("<!DOCTYPE HTML PUBLIC '-//W3C//DTD XHTML 4.0 Transitional//EN'>");
                sbTemplate.AppendLine("<!-- saved from url=(0013)about:internet -->");
                sbHTML.AppendLine("<html xmlns='http://www.w3.org/1999/xhtml' lang='en' xml:lang='en'>");
                sbTemplate.AppendLine("<html xmlns:v=\"urn:schemas-microsoft-com:vml\" xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:w=\"urn:schemas-microsoft-com:office:word\" xmlns:m=\"http://schemas.microsoft.com/office/2004/12/omml\" xmlns=\"http://www.w3.org/TR/REC-html40\">");

                sbHTML.AppendLine("<head>");
                sbTemplate.AppendLine("<head>");

                // let us look for the encoding and land the value in encodingValue.
                encodingValue = TaltanorUtil.MatchPattern.GetEncodingValue(xmlContents, "encoding=\"(.*\")").ToUpper();
                sbTemplate.AppendLine("<META HTTP-EQUIV=\"Content-Type\" CONTENT=\"text/html; charset=" + encodingValue + "\" />");
                sbHTML.AppendLine("<meta http-equiv=\"Content-Type\" content=\"text/html;charset=" + encodingValue + "\" />");

                sbHTML.AppendLine("<!DOCTYPE HTML>");// maintain this especially for the distinction in loading objects.
                // Reads the version resource of XmlHtml.exe from the working directory; its
                // FileVersion goes into the GENERATOR meta tag.
                FileVersionInfo fileVer = FileVersionInfo.GetVersionInfo(currentAppDirectory + "\\XmlHtml.exe");
                string versionName = string.Format("{0}{1}Version number: {2}", fileVer.FileDescription, '\n', fileVer.FileVersion);
                sbHTML.AppendLine(string.Format("<meta name='GENERATOR' content='SpreadsheetConverter to HTML/JavaScript version {0})' />", fileVer.FileVersion));
                sbHTML.AppendLine("<!-- SpreadsheetConverter Header start -->");
                sbHTML.AppendLine("<!-- Parts of this page Copyright (C) 2002-2011 Zenvotec I&M AB, Sweden -->");

                // If the user has specified a pagetitle, use that, otherwise default to the original filename
                string title = "<title>" + (!string.IsNullOrEmpty(wb.pagetitle) ? wb.pagetitle : Path.GetFileNameWithoutExtension(xmlFileName)) + "</title>";
                sbHTML.AppendLine(title);
                sbTemplate.AppendLine(title);

                // The page gets styles adjusted by SetMinPixelValue and CheckVerticalAlignSupport,
                // while the template keeps the raw wb.styles text.
                sbHTML.AppendLine(TaltanorUtility.CheckVerticalAlignSupport(TaltanorUtility.SetMinPixelValue(wb.styles)));
                sbHTML.AppendLine("<style type='text/css'> object {border: 1px solid rgb(113, 114, 115);} </style>");
                sbTemplate.AppendLine(wb.styles);

                // Must come before the slider, calendar and template-image checks below, all of
                // which read the totals of TaltanorCheckingControlPresence.
                TaltanorCheckingControlPresence.CheckControls(wb);
                //if object tag exists the check is more than 0
                bool flashobjectexists = MatchPattern.SearchFlashObjectPattern("value\\=\\\"?\\'?([a-zA-Z0-9-_@[\\s]*]*\\.swf)\\\"?\\'?", xmlContents, false);

                // Flex output gets no jQuery include or ready handler; its page is produced
                // separately further down.
                if (outputapplication != "flex")
                {

                    sbHTML.AppendLine("<script type=\"text/javascript\" src=\"support/jquery.js\"></script>");
                    string script = string.Empty;
                    // Live data needs a URL. The JSONP plugin is included and the live data script
                    // runs inside the ready handler.
                    if (wb.livedata != null && !string.IsNullOrEmpty(wb.livedata.url))
                    {
                        _IsCookieEnabled = false;
                        IsLiveDataExist = true;
                        script = LiveData.getScript(wb.livedata.url, wb.livedata.copyRequestParameter, wb.livedata.when).ToString();
                        sbHTML.Append("<script type=\"text/javascript\" src=\"support/jquery.jsonp-2.1.3.min.js\"></script>");
                    }
                    // On DOM ready the #loading image written at the top of the body fades out
                    // over 500 ms, then the live data script, if any, runs.
                    sbHTML.AppendLine(@"<script>jQuery(document).ready(function(){
                    jQuery('#loading').fadeOut(500);" + script + "});</script>");
                }
                string hostingFile;
                // The hosting file is chosen by whether remote YUI files are configured, but it is
                // only used when issimplewebpage is false.
                if (!string.IsNullOrEmpty(wb.supportfiles.yahoo))
                {
                    hostingFile = "\\ScriptFiles\\yahoo_hosting.dat";
                }
                else
                {
                    hostingFile = "\\ScriptFiles\\local_hosting.dat";
                    if (TaltanorCheckingControlPresence.totalsliders > 0)
                    {
                        if (!string.IsNullOrEmpty(wb.supportfiles.yahoo))
                        {
                            sbHTML.AppendLine("<script src=\"http://yui.yahooapis.com/2.6.0/build/slider/slider-min.js\"></script>");
                        }
                    }
                }
                if (!issimplewebpage)
                {
                    TaltanorUtility.AddFromFile(sbHTML, hostingFile, "nocompress", null, null);
                }
                else
                {
                    // Fixed local YUI set for simple pages. It already includes tabview and
                    // container, which is why the later blocks add nothing for local files on a
                    // simple page.
                    string val = "<link rel=\"stylesheet\" type=\"text/css\" href=\"YUI/fonts-min.css\" />\r\n" +
                        "                        <script type=\"text/javascript\" src=\"YUI/yahoo-dom-event.js\"></script>\r\n" +
"<script type=\"text/javascript\" src=\"YUI/yahoo-min.js\"></script>\r\n" +
"<script type=\"text/javascript\" src=\"YUI/cookie-beta-min.js\"></script>\r\n" +
"<script type=\"text/javascript\" src=\"YUI/cookie-min.js\"></script>\r\n" +
"<link rel=\"stylesheet\" type=\"text/css\" href=\"YUI/tabview.css\" />\r\n" +
"<script type=\"text/javascript\" src=\"YUI/element-beta-min.js\"></script>\r\n" +
"<script type=\"text/javascript\" src=\"YUI/tabview-min.js\"></script>\r\n" +
"<link rel=\"stylesheet\" type=\"text/css\" href=\"YUI/container.css\" />\r\n" +
"<script type=\"text/javascript\" src=\"YUI/container-min.js\"></script> \r\n";
                    sbHTML.AppendLine(val);
                }

                //inclusion of tabview files
                if (string.IsNullOrEmpty(wb.supportfiles.yahoo) && issimplewebpage)
                {//local_file
                }
                else
                {
                    // Reached when remote YUI files are configured or the page is not simple;
                    // local files then need the tabview stylesheet and element script added here.
                    if (string.IsNullOrEmpty(wb.supportfiles.yahoo))
                    {
                        sbHTML.AppendLine("<link rel='stylesheet' type='text/css' href='YUI/tabview.css' />");
                        sbHTML.AppendLine("<script type='text/javascript' src='YUI/element-beta-min.js'></script>");
                    }
                    else
                    {//Yahoo_file
                        sbHTML.AppendLine("<link rel=\"stylesheet\" type=\"text/css\" href=\"http://yui.yahooapis.com/2.6.0/build/tabview/assets/skins/sam/tabview.css\"/>");
                    }
                }

                //yui_tab content file
                if (string.IsNullOrEmpty(wb.supportfiles.yahoo) && issimplewebpage)
                {//local_file
                }
                else
                {
                    // The tabview script follows the same rule: local copy when no remote files
                    // are set, remote copy otherwise.
                    if (string.IsNullOrEmpty(wb.supportfiles.yahoo))
                    {
                        sbHTML.AppendLine("<script type='text/javascript' src='YUI/tabview-min.js'></script>");
                    }
                    else
                    {//Yahoo_file
                        sbHTML.AppendLine("<script type=\"text/javascript\" src=\"http://yui.yahooapis.com/2.5.2/build/tabview/tabview-min.js\"></script>");
                    }
                }


                //inclusion of slider files
                if (TaltanorCheckingControlPresence.totalsliders >= 1)
                {
                    // Slider script is added only when at least one slider was counted, from the
                    // local or the remote source.
                    if (string.IsNullOrEmpty(wb.supportfiles.yahoo))
                    {//local_file
                        sbHTML.AppendLine("<script type='text/javascript' src='YUI/slider-min.js'></script>");
                    }
                    else
                    {//Yahoo_file
                        sbHTML.AppendLine("\t<script src=\"http://yui.yahooapis.com/2.6.0/build/slider/slider-min.js\"></script>");
                    }
                }
                //inclusion of calendar files
                if (TaltanorCheckingControlPresence.totalcalendars >= 1)
                {
                    // Calendar needs its script plus calendar and container stylesheets, again
                    // local or remote.
                    if (string.IsNullOrEmpty(wb.supportfiles.yahoo))
                    {//local_file
                        sbHTML.AppendLine("<link rel='stylesheet' type='text/css' href='YUI/calendar.css' />\r\n                <script type='text/javascript' src='YUI/calendar-min.js'></script>\r\n                <link rel='stylesheet' type='text/css' href='YUI/container.css' />");
                    }
                    else
                    {//Yahoo_file
                        sbHTML.AppendLine("<script type=\"text/javascript\" src=\"http://yui.yahooapis.com/2.6.0/build/calendar/calendar-min.js\"></script>\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\"http://yui.yahooapis.com/2.6.0/build/calendar/assets/skins/sam/calendar.css\"/>\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\"http://yui.yahooapis.com/2.6.0/build/container/assets/skins/sam/container.css\"/>");
                    }
                }
                if (string.IsNullOrEmpty(wb.supportfiles.yahoo) && issimplewebpage)
                {//local_file
                }
                else
                {
                    // Button and container scripts follow the same local or remote rule and are
                    // skipped for local files on a simple page.
                    if (string.IsNullOrEmpty(wb.supportfiles.yahoo))
                    {//local_file
                        sbHTML.AppendLine("<script type=\"text/javascript\" src=\"YUI/button-min.js\"></script>\r\n                <script type=\"text/javascript\" src=\"YUI/container-min.js\"></script>");
                    }
                    else
                    {//Yahoo_file
                        sbHTML.AppendLine("<script type=\"text/javascript\" src=\"http://yui.yahooapis.com/2.6.0/build/container/container-min.js\"></script> \r\n<script type=\"text/javascript\" src=\"http://yui.yahooapis.com/2.6.0/build/button/button-min.js\"></script>");
                    }
                }

                // Script references needed by the generated charts.
                if (chartexists)
                {
                    sbHTML.AppendLine(_TaltanorV2WebCharts.References);
                }

                // If accordion, add the JavaScript to the head
                if (outputStyle == "accordion")
                {
                    // Accordion pages get the accordion script and CSS, then a width rule from the
                    // widest table. For example, a maximum width of 640 gives ".accordion {width:
                    // 640px;...}"; the doubled braces are format escapes.
                    TaltanorUtility.AddFromFile(sbHTML, "\\ScriptFiles\\accordion_script.dat", "jscript", null, null);

                    // If using accordion, add the special accordion CSS styles
                    TaltanorUtility.AddFromFile(sbHTML, "\\ScriptFiles\\accordion_css.dat", "css", null, null);

                    // If we have a desired table width, use that instead
                    sbHTML.AppendLine(string.Format(".accordion {{width: {0}px;border-bottom: solid 1px #c4c4c4;}}", TaltanorUtility.GetMaxTableWidth(wb)));

                    sbHTML.AppendLine("</style>");
                }

                // If panels, add the panel styles to the head
                if (outputStyle == "panels")
                {
                    // Panels get their CSS, then a .msg_list width rule built the same way, ending
                    // with its own closing style tag.
                    TaltanorUtility.AddFromFile(sbHTML, "\\ScriptFiles\\panel_style.dat", "css", null, null);

                    // If we have a desired table width, use that instead
                    sbHTML.AppendLine(string.Format(".msg_list {{margin: 0px;padding: 0px;width: {0}px;}}</style>", TaltanorUtility.GetMaxTableWidth(wb)));
                }

                // Slider and calendar styles come from the workbook and are added only when those
                // controls were counted.
                if (TaltanorCheckingControlPresence.totalsliders > 0)
                {
                    sbHTML.AppendLine(TaltanorSlider.GetStylesForSlider(wb));
                }

                if (TaltanorCheckingControlPresence.totalcalendars > 0)
                {
                    sbHTML.AppendLine(TaltanorCalendar.GetStylesForCalendar(wb));
                }
                //Printer friendly CSS
                TaltanorUtility.AddFromFile(sbHTML, "\\ScriptFiles\\printer_friendly_borders.dat", "css", null, null);
                // Places the rule inside the last style block in the page so far; that hides
                // accordion-style paragraphs in panel layout.
                if (outputStyle == "panels")
                    sbHTML.Insert(sbHTML.ToString().LastIndexOf("</style>"), "div p {display:none!important;}");


                // The empty print stylesheet link with id "default" is the one that
                // changestylesheet on the print buttons can point at.
                sbHTML.AppendLine("<link rel='stylesheet' type='text/css' href='support/taltanor_styles.css' />");//only TALTANOR styles
                sbHTML.AppendLine("<link rel='stylesheet' type='text/css' href='' media=\"print\" id=\"default\" />");
                // Wizard layout and the boxed button style share the wizard stylesheet; the print
                // rule hides buttons on paper.
                if (outputStyle == "wizard" || (!string.IsNullOrEmpty(wb.lookandfeel.buttonstyle) && wb.lookandfeel.buttonstyle.ToLower() == "boxed"))
                {
                    sbHTML.AppendLine("<link rel='stylesheet' type='text/css' href='support/wizardstyle.css' />");
                    sbHTML.AppendLine("<style type=\"text/css\" media=\"print\">.button,.dactive,.button,.dactive{ display:none ;}</style>");
                }

                // ASP.NET output gets proxy script built from the recalc code, so wb.recalc must
                // be present for that target.
                if (outputapplication == "aspnet")
                {
                    MyUtils.CreateProxy obj = new MyUtils.CreateProxy(wb.recalc.Value);
                    sbHTML.AppendLine(obj.GetProxyData());
                }
                // Both helpers return the builder they append to; the worksheet count sizes the
                // per-sheet flags and slider info.
                sbHTML = TaltanorMgmt.InitializeSheetDisplayFlags(sbHTML, wb.worksheets.Count);
                sbHTML = TaltanorMgmt.DeclareSlidersPerWorksheetInfo(sbHTML, wb.worksheets.worksheetCollection.Count);

                sbHTML.AppendLine("<!-- SpreadsheetConverter Header end -->");
                sbHTML.AppendLine("</head>");
                sbTemplate.AppendLine("</head>");
                #endregion//end of html head

                #region grip to approachEPS submit services
                // see if we are providing the capability to grip into a page's processing 
                string formSubmitOnLoad = string.IsNullOrEmpty(formActionInfo) ? string.Empty : "document.formc.submit();";
                // The selector call is chosen by style so that panels and accordion show the
                // current section on load; other styles need none.
                string cleanDisplaySelector = string.Empty;
                if (outputStyle == "panels") cleanDisplaySelector = "DisplayCurrentPanel();";
                else if (outputStyle == "accordion") cleanDisplaySelector = "DisplayCurrentAccordion();";
                // call the browser's unload method , which sets the my cookies. 
                if (_IsCookieEnabled == true)
                {
                    // Onload order with cookies: restore values, set sliders, show the section,
                    // post code, recalc with "obj" (which suppresses the recalc chart call),
                    // button values, ratings, optional auto-submit, then charts except on ASP.NET.
                    // Unload saves the cookies.
                    sbHTML.AppendLine("<body class='yui-skin-sam' onload='getCookieValues()" + ";" + "SetSliders();" + cleanDisplaySelector +
                        "postcode();recalc_onclick(\"obj\");" + "setValueofBtn();"+"ResetRatings();" + formSubmitOnLoad + ( chartexists == true && outputapplication != "aspnet" ? "chart(\"all\");" : "") + "' onunload='setCookieValues();' onclick=\"if(document.getElementById('showagain')!=null){if(document.getElementById('showagain').checked){}else{myDialog.hide();}}\">");
                }
                else
                {
                    // Upload pages get a bare body tag; the same calls, without cookies or
                    // auto-submit, are kept in pageLoadCode for the upload script.
                    if (isTALTANORUpload)
                    {
                        pageLoadCode = cleanDisplaySelector + "postcode();recalc_onclick(\"obj\");setValueofBtn();ResetRatings();SetSliders();";
                        sbHTML.AppendLine("<body class='yui-skin-sam' >");
                    }
                    else
                        sbHTML.AppendLine("<body class='yui-skin-sam' onload='" + cleanDisplaySelector + "postcode();recalc_onclick(\"obj\");" + "setValueofBtn();"+"ResetRatings();" + "SetSliders();" + formSubmitOnLoad + (chartexists == true && outputapplication != "aspnet" ? "chart(\"all\");" : "") + "'  onclick=\"if(document.getElementById('showagain')!=null){if(document.getElementById('showagain').checked){}else{myDialog.hide();}}\">");
                }
                #endregion//end of grip


                #region Html Body
                sbHTML.AppendLine("<!-- SpreadsheetConverter Body start -->");
                sbTemplate.AppendLine("<body>");

                // The loading image that the jQuery ready handler fades out.
                sbHTML.AppendLine("<img id='loading' style='z-index:103;position:absolute;top:50%;left:50%;' src='support/loading.gif'/>");
                // Flex output is produced by ObtaRo.Main.ProcessXmlForFlex. Here the page is only
                // a wrapper iframe, saved as "iframe", and the rest of this method is skipped.
                if (outputapplication == "flex")
                {
                    // to handle the wizardsequence reading 
                    outputStyle = !string.IsNullOrEmpty(wb.lookandfeel.sheetstyle) ? wb.lookandfeel.sheetstyle.ToLower() : "tabs";
                    ObtaRo.Main.ProcessXmlForFlex(wb, outputPathName, xmlFileName, outputStyle, _TaltanorV2WebCharts, ActualActionValue, sbTemplate.ToString());
                    StringBuilder sb = new StringBuilder();
                    string fileName = Path.GetFileNameWithoutExtension(xmlFileName);
                    string ext = ".htm";
                    string src = fileName + "/" + fileName + ext;
                    float desiredWidth = TaltanorUtility.GetMaxTableWidth(wb);
                    // Example: input loan.xml and a maximum table width of 640 gives an iframe
                    // with src 'loan/loan.htm' and width '640'.
                    sb.AppendLine("<iframe src='" + src + "' width='" + desiredWidth + "' border='0' frameborder='0' >");
                    sb.AppendLine("<p>Your browser does not support iframes.</p>");
                    sb.AppendLine("</iframe>");
                    TaltanorZipOutput.SaveFiles(outputPathName + "\\", "iframe", sb, false);
                    if (interactive == false)
                        System.IO.Directory.Delete(Path.GetDirectoryName(xmlFileName), true);
                }
                else
                {
                    //validation
                    sbHTML.AppendLine(TaltanorRequiredControls.GetAlertDialog(wb.requiredfield));

                    // A button text that is empty or a single quote is treated as absent
                    // everywhere below.
                    TaltanorUtil.texts thetexts = wb.texts;
                    TaltanorUtil.urls theurls = wb.urls;

                    // NOTE IMPORTANT!!  DO NOT PUT ANY SPACES OR CARRIAGE RETURNS BETWEEN THE <FORM> 
                    // AND </FORM> tags, otherwise, you will get an INVALID form POST!!!
                    if (string.IsNullOrEmpty(thetexts.submit) || thetexts.submit == "'") ActualActionValue = "";
                    // Without a submit text the form action is empty, so the form posts back to
                    // the page's own URL.
                    sbHTML.AppendLine("<form id='formc' name='formc' method='post' action='" + ActualActionValue + "'>");

                    //<-hidden fields ! Found in the <formc collection in the XML file 
                    sbHTML.AppendLine("<!--hidden fields for target, spreadsheet,cleint.-->");
                    // Hidden fields are written in workbook order. Only the first xl_target is
                    // checked for a mailto value, and it is changed before its input tag is
                    // written.
                    foreach (hiddenfield field in wb.hiddenfields)
                    {
                        if (!has_xl_target && field.id.ToLower().Equals("xl_target"))
                        {
                            has_xl_target = true;
                            if (field.value.ToLower().StartsWith("mailto:"))
                            {
                                // Strips the seven-character "mailto:" prefix, encrypts the
                                // address and renames the field to xl_target2, keeping the id
                                // xl_target. This forces the server-side captcha and fills in
                                // default captcha texts when none are set.
                                string original_enp_target_value = field.value.Remove(0, 7);
                                string encrypted_enp_target_value = AsymmCrypto.Encrypt(original_enp_target_value);
                                field.value = encrypted_enp_target_value;
                                field.name = "xl_target2";
                                has_xl_target2 = true;
                                UseServerSideCaptcha = true;
                                if (wb.captcha.okbuttontext == null)
                                {
                                    wb.captcha.okbuttontext = TALTANORResources.CaptchaOKButton;
                                    wb.captcha.headingtext = TALTANORResources.CaptchaHeading;
                                    wb.captcha.message = TALTANORResources.CaptchMessage;
                                }
                            }
                        }
                        sbHTML.AppendLine(string.Format("<input type='hidden' id='{0}' name='{1}' value='{2}' />", field.id, field.name, field.value));
                    }

                    // Passing the static field by ref stores "captcha" or "nocaptcha" in it, ready
                    // for the submit buttons below.
                    sbHTML.AppendLine(GetCodeForCaptcha(wb, UseServerSideCaptcha, ref captchastatus));

                    // Create Panels
                    sbHTML.AppendLine("<input type=\"hidden\" id=\"currentpanel\" />");
                    // The currentpanel and panelidz fields hold the section state. showPanel()
                    // reads panelidz as a 1-based index.
                    sbHTML.AppendLine("<input type=\"hidden\" id=\"panelidz\" />");

                    sbHTML.AppendLine("<!--hidden fields for success,failure and cancel urls.-->");
                    // Redirect fields are written only for URLs that are set.
                    if (!string.IsNullOrEmpty(theurls.success))
                    {
                        sbHTML.AppendLine(string.Format("<input name='xl_redirect_success' id='xl_redirect_success' type='hidden' value='{0}' />", theurls.success));
                    }
                    if (!string.IsNullOrEmpty(theurls.failure))
                    {
                        sbHTML.AppendLine(string.Format("<input name='xl_redirect_fail' id='xl_redirect_fail' type='hidden' value='{0}' />", theurls.failure));
                    }

                    //captchatext
                    if (wb.captcha.message != null && wb.captcha.okbuttontext != null)
                    {
                        // With the client-side captcha the challenge and answer fields have names
                        // and are posted; with the server-side captcha they have ids only and are
                        // not posted.
                        if (!UseServerSideCaptcha)
                        {
                            sbHTML.AppendLine("<input type=\"hidden\" id=\"xl_ex\" name=\"xl_ex\" />");
                            sbHTML.AppendLine("<input type=\"hidden\" id=\"xl_an\" name=\"xl_an\" />");
                        }
                        else
                        {
                            sbHTML.AppendLine("<input type=\"hidden\" id=\"xl_ex\" />");
                            sbHTML.AppendLine("<input type=\"hidden\" id=\"xl_an\" />");
                        }
                    }

                    // The welcome dialog needs both a heading and an OK text.
                    if (!string.IsNullOrEmpty(wb.welcome.heading) && !string.IsNullOrEmpty(wb.welcome.ok))
                    {
                        sbHTML.AppendLine(TaltanorDialog.DisplayDialog(currentAppDirectory, wb.welcome, outputStyle, wb));
                    }

                    if (outputStyle == "tabs")
                    {
                        sbHTML.AppendLine(TaltanorMgmt.DisplayTabsBegin(wb));
                    }
                    // The hyperlinkButtons, ratingList and other shared lists are read only after
                    // this call; tabs wrap the tables in tab markup, and panels close two divs.
                    sbHTML.AppendLine(TaltanorMgmt.DisplayTables(wb, outputStyle));
                    if (outputStyle == "tabs")
                    {
                        sbHTML.AppendLine(TaltanorMgmt.DisplayTabsEnd());
                    }
                    else if (outputStyle == "panels")
                    {
                        sbHTML.AppendLine("</div></div>");
                    }

                    //bottom buttons
                    if (outputStyle != "wizard" && !isTALTANORUpload && (wb.lookandfeel.buttonstyle == null || wb.lookandfeel.buttonstyle.ToLower() == "plain"))
                    {
                        // Plain bar: used outside wizard style and upload mode when the button
                        // style is unset or "plain". Each button appears only if its text is set
                        // and is not a single quote.
                        sbHTML.AppendLine("\r\n<br/><div id='divbottom' class='eebuttonbar_bottom'>" +
                            "<table cellpadding=\"0\" cellspacing=\"0\" width=\"50%\"><tr><td valign=\"top\">");

                        // update button
                        if (!string.IsNullOrEmpty(thetexts.update) && thetexts.update != "'")
                        {
                            sbHTML.AppendLine("<input id='btnUpdate_buttom' class='eebuttons' type='button' value='" + thetexts.update + "' name='xl_update_bottom' onclick=\"recalc_onclick('');\" />");
                        }

                        // reset Button
                        if (!string.IsNullOrEmpty(thetexts.reset) && thetexts.reset != "'")
                        {
                            sbHTML.AppendLine("<input id='btnReset_buttom' class='eebuttons' type='button' value='" + thetexts.reset + "' name='xl_reset_bottom' onclick=\"reset_onclick('');\" />");
                        }

                        // submit button
                        if (!string.IsNullOrEmpty(thetexts.submit) && thetexts.submit != "'")
                        {
                            // Submit goes through check_submit with the captcha status, so the
                            // captcha dialog can show before posting.
                            sbHTML.AppendLine("<input id='btnSubmit_buttom' class='eebuttons' style='margin-left:30px' type='button' value='" + thetexts.submit + "' name='xl_submit_bottom' onclick=\"check_submit('" + captchastatus + "');\" />");
                        }

                        // printvcontents button
                        if (!string.IsNullOrEmpty(thetexts.print) && thetexts.print != "'")
                        {
                            sbHTML.AppendLine("<input id='btnPrint_buttom' class='eebuttons' type='button' value='" + thetexts.print + "' name='xl_print_bottom' onclick=\"changestylesheet('onesheet');\" />");
                        }
                        if (!string.IsNullOrEmpty(thetexts.printall) && thetexts.printall != "'")
                        {
                            sbHTML.AppendLine("<input id='btnPrintAll_buttom' class='eebuttons' type='button' value='" + thetexts.printall + "' name='xl_print_bottom_all' onclick=\"changestylesheet('allsheet');\" />");
                        }
                        // The hyperlink buttons open a new cell in the same row without closing
                        // the previous one.
                        if (hyperlinkButtons.Count >= 1)
                        {
                            sbHTML.AppendLine("<td valign=\"top\">");
                            foreach (string item in hyperlinkButtons)
                            {
                                sbHTML.AppendLine(item.ToString());
                            }
                        }
                        sbHTML.AppendLine("<table><tr><td></td><td style='width: 100%;text-align:right;'>");
                        sbHTML.AppendLine(TaltanorUtil.TaltanorUtility.GetPoweredBy(wb.poweredby, 1, outputapplication) + "</td></tr></table>");
                        sbHTML.AppendLine("</td>");

                        sbHTML.AppendLine("</tr></table>");
                    }
                    else if (wb.lookandfeel.buttonstyle != null && outputStyle != "wizard" && wb.lookandfeel.buttonstyle.ToLower() == "boxed" && !isTALTANORUpload)
                    {
                        //New buttons for Boxed starts here
                        TaltanorMgmt.boxedimage = "btn-bg_boxed.png";
                        // Boxed bar: the same buttons, titled through GetTitle with English
                        // defaults, each in a 19% cell; IsButtonApplyDyo adds an auto width.
                        sbHTML.AppendLine("<div class=\"wizardbuttons mystyles\">");
                        sbHTML.AppendLine("<table border='0' align=\"left\"><tr><td align=\"center\">");
                        sbHTML.AppendLine("<div style=\"background:url('support/btn-bg_boxed.png'); repeat-x left top;border-right:1px solid #C3C4C3;border-left:1px solid #C3C4C3;" + heightButtonTd + "\">");

                        sbHTML.AppendLine("<table border='0' width='98%'><tr style=\"height:38px;\">");

                        // update button
                        if (!string.IsNullOrEmpty(thetexts.update) && thetexts.update != "'")
                        {
                            string buttontitle = TaltanorMgmt.GetTitle(thetexts.update, "Update");
                            string width = null;
                            if (TaltanorMgmt.IsButtonApplyDyo(buttontitle)) width = "style=\"width:auto!important\"";
                            // Each tabIndexer++ uses the current value and then increments it; if
                            // the counter is at 1 here, Update gets 1 and the next button 2.
                            sbHTML.AppendLine(string.Format("<td style=\"width:19%\" valign=\"middle\" align=\"left\"><input class='buttonsBlue' type='button' value='{0}' name='xl_update_bottom' id='btnUpdate_buttom' tabindex='" + tabIndexer++ + "' onclick=\"recalc_onclick('');\" {1} /></td>", buttontitle, width));
                        }
                        if (!string.IsNullOrEmpty(thetexts.reset) && thetexts.reset != "'")
                        {
                            string buttontitle = TaltanorMgmt.GetTitle(thetexts.reset, "Reset");
                            string width = null;
                            if (TaltanorMgmt.IsButtonApplyDyo(buttontitle)) width = "style=\"width:auto!important\"";
                            sbHTML.AppendLine(string.Format("<td style=\"width:19%\" align=\"left\"><input class='buttonsBlue' type='button' value='{0}' name='btnReset_buttom' id='btnReset_buttom' onclick=\"reset_onclick('');\" tabindex='" + tabIndexer++ + "' {1} /></td>", buttontitle, width));
                        }
                        if (!string.IsNullOrEmpty(thetexts.print) && thetexts.print != "'")
                        {
                            string buttontitle = TaltanorMgmt.GetTitle(thetexts.print, "Print");
                            string width = null;
                            if (TaltanorMgmt.IsButtonApplyDyo(buttontitle)) width = "style=\"width:auto!important\"";
                            sbHTML.AppendLine(string.Format("<td style=\"width:19%\" align=\"left\"><input class='buttonsBlue' type='button' value='{0}' name='xl_print_bottom' id='btnPrint_buttom' onclick=\"changestylesheet('onesheet');\" tabindex='" + tabIndexer++ + "' {1} /></td>", buttontitle, width));
                            sbHTML.AppendLine("<td style=\"width:5%\">&nbsp;</td>");
                        }
                        if (!string.IsNullOrEmpty(thetexts.submit) && thetexts.submit != "'")
                        {
                            string buttontitle = TaltanorMgmt.GetTitle(thetexts.submit, "Submit");
                            string width = null;
                            if (TaltanorMgmt.IsButtonApplyDyo(buttontitle)) width = "style=\"width:auto!important\"";
                            sbHTML.AppendLine(string.Format("<td style=\"width:19%\" align=\"right\"><input class='buttonsGreen' type='button' value='{0}' name='xl_submit_bottom' id='btnSubmit_buttom' onclick=\"check_submit('" + captchastatus + "');\"  tabindex='" + tabIndexer++ + "'{1}/></td>", buttontitle, width));
                        }
                        if (!string.IsNullOrEmpty(thetexts.printall) && thetexts.printall != "'")
                        {
                            string buttontitle = TaltanorMgmt.GetTitle(thetexts.printall, "PrintAll");
                            string width = null;
                            if (TaltanorMgmt.IsButtonApplyDyo(buttontitle)) width = "style=\"width:auto!important\"";
                            sbHTML.AppendLine(string.Format("<td style=\"width:19%\" align=\"left\"><input class='buttonsBlue' type='button' value='{0}' name='xl_print_bottom' id='btnPrintAll_buttom' onclick=\"changestylesheet('allsheet');\" tabindex='" + tabIndexer++ + "' {1} /></td>", buttontitle, width));
                            sbHTML.AppendLine("<td style=\"width:5%\">&nbsp;</td>");
                        }
                        // Cancel appears only when a cancel URL is set and calls HandleCancel with
                        // it; otherwise an empty cell keeps the row layout.
                        if (!string.IsNullOrEmpty(wb.urls.cancel))//// cancel button
                        {
                            string buttontitle = TaltanorMgmt.GetTitle(thetexts.cancel, "Cancel");
                            string width = "buttonsRed";
                            if (TaltanorMgmt.IsButtonApplyDyo(buttontitle)) width = "style=\"width:auto!important\"";
                            sbHTML.AppendLine(string.Format("<td style=\"width:19%\" align=\"right\"><input class='buttonsRed' type='button' value='{0}' name='btnCancel' id='btnCancel' onclick=\"HandleCancel('{1}')\" tabindex='" + tabIndexer++ + "' {2} /></td>", buttontitle, wb.urls.cancel, width));
                        }
                        else
                        {
                            sbHTML.AppendLine("<td style=\"width:19%\">&nbsp;");
                        }
                        if (hyperlinkButtons.Count >= 1)
                        {
                            foreach (string item in hyperlinkButtons)
                            {
                                sbHTML.AppendLine("<td style=\"width:19%\">" + item.ToString());
                            }
                        }
                        sbHTML.AppendLine("</tr></table></div></td>");
                        sbHTML.AppendLine("<td style='width: 100%;text-align:right;'>");
                        sbHTML.AppendLine(TaltanorUtil.TaltanorUtility.GetPoweredBy(wb.poweredby, 1, outputapplication));
                        sbHTML.AppendLine("</td></tr></table>");
                    }
                    else
                    {
                        // Wizard pages and unrecognised button styles get only a line break here.
                        sbHTML.AppendLine("<br/>");
                    }
                    
                    // When there are no buttons outside wizard style, everything from the boxed
                    // bar onward is cut and replaced by the powered-by table. If the bar was never
                    // written, IndexOf returns -1, Remove throws, and the empty catch leaves the
                    // page unchanged.
                    if (isbuttonsexists == false && outputStyle.ToLower() != "wizard")
                    {
                        try
                        {
                            sbHTML.Remove(sbHTML.ToString().IndexOf("<div class=\"wizardbuttons mystyles\">"), sbHTML.ToString().Length - sbHTML.ToString().IndexOf("<div class=\"wizardbuttons mystyles\">"));
                            sbHTML.AppendLine("</br><table><tr><td></td><td style='width: 100%;text-align:right;'>" + TaltanorUtil.TaltanorUtility.GetPoweredBy(wb.poweredby, 1, outputapplication) + "</td></tr></table>");
                        }
                        catch
                        { }
                    }

                    // The template is closed here, before it is written, so any later step must
                    // not append to sbTemplate.
                    sbTemplate.AppendLine("</body>");
                    sbTemplate.AppendLine("</html>");

                    #region Generate Template.zip
                    // The template archive is built only when calculatedasspan is empty.
                    if (string.IsNullOrEmpty(wb.calculatedasspan))
                    {
                        string fileName = Path.GetFileNameWithoutExtension(xmlFileName);

                        // let us create the directory first
                        System.IO.Directory.CreateDirectory(outputPathName + "\\" + fileName + "_template");
                        string templateFolderPath = outputPathName + "\\" + fileName + "_template\\";
                        // Input images are copied into the template only when their total size is
                        // within max_total_image_sizes; otherwise a warning is logged and the page
                        // still shows them.
                        bool isImagesAdded = TaltanorUtility.CheckImageSizes(wb.max_total_image_sizes, Path.GetDirectoryName(xmlFileName));
                        if (isImagesAdded)
                        {
                            TaltanorZipOutput.CopyInputImages(Path.GetDirectoryName(xmlFileName), templateFolderPath, true);
                        }
                        else
                        {
                            TaltanorError.WriteErrorEntry(null, "All images have been removed from the Advanced Submit Service to make the submitting faster.  The user will still see all images.", "warning");
                        }
                        // The .template file carries sbTemplate, named after the input file.
                        FileStream fstrmTemplate = new FileStream(templateFolderPath + Path.GetFileNameWithoutExtension(xmlFileName) + ".template", FileMode.Create);
                        StreamWriter streamWritaer = new StreamWriter(fstrmTemplate);
                        streamWritaer.Write(sbTemplate);
                        streamWritaer.Close();
                        fstrmTemplate.Close();
                        //copy the resource images to the Template folder after writing the template file.
                        //both the documents are ready by now and so copy them to the Template folder
                        DirectoryInfo di = new DirectoryInfo(currentAppDirectory + "\\templateimages\\");

                        // Copies the stock images that are not already in the folder. Checkbox,
                        // radio, dropdown and FilledStar images are skipped when the workbook has
                        // none of that control, and Thumbs.db is always skipped.
                        FileInfo[] fileinf = di.GetFiles("*.*");
                        for (int idx = 0; idx < fileinf.Length; idx++)
                        {
                            FileInfo oFileInf = fileinf[idx];

                            if (File.Exists(templateFolderPath + oFileInf.Name) == false)
                            {
                                if (oFileInf.Name.StartsWith("checkbox") && TaltanorCheckingControlPresence.totalcheckboxes == 0)
                                {
                                }
                                else if (oFileInf.Name.StartsWith("radio") && TaltanorCheckingControlPresence.totalradiobuttons == 0)
                                {
                                    continue;
                                }
                                else if (oFileInf.Name.StartsWith("dropdown") && TaltanorCheckingControlPresence.totaldropdowns == 0)
                                {
                                }
                                else if (oFileInf.Name.StartsWith("FilledStar") && TaltanorCheckingControlPresence.totalratingstars == 0)
                                {

                                }
                                else if (oFileInf.Name == "Thumbs.db")
                                {
                                }
                                else
                                {
                                    File.Copy(currentAppDirectory + "\\templateimages\\" + oFileInf.Name, templateFolderPath + oFileInf.Name);
                                }
                            }

                        }
                        //copy the blank.gif file from the exe place to the template folder.
                        File.Copy(currentAppDirectory + "\\blank.gif", templateFolderPath + "blank.gif", true);
                        // now create a zip of the folder in the input folder
                        TaltanorUtil.TaltanorZip.ZipFiles(outputPathName + "\\" + fileName + "_template", outputPathName + "\\" + fileName + "_template.zip");

                        // remove the folder
                        System.IO.Directory.Delete(outputPathName + "\\" + fileName + "_template", true);

                        // now encode it in Base64
                        TaltanorBase64Encoding.EncodeWithString(outputPathName + "\\" + fileName + "_template.zip",
                             outputPathName + "\\" + fileName + "_templateEncoded.zip");
                        // read the content
                        string templatePageStr = File.ReadAllText(outputPathName + "\\" + fileName + "_templateEncoded.zip");
                        // Base64 text is wrapped by inserting a newline after every 255
                        // characters; j += 1 steps over the inserted newline. Example: 600
                        // characters become lines of 255, 255 and 90.
                        int line = 0; int j = 0;
                        while (j < templatePageStr.Length)
                        {
                            line += 1; if (line == 256)
                            {
                                templatePageStr = templatePageStr.Insert(j, "\n");
                                line = 0;
                            }
                            j += 1;
                        }

                        // Both archives were only intermediate steps; the text survives only in
                        // templatePageStr.
                        File.Delete(outputPathName + "\\" + fileName + "_templateEncoded.zip");
                        File.Delete(outputPathName + "\\" + fileName + "_template.zip");

                        // With a submit text and wholeformsubmit set to 1, the form gets an
                        // [xl_aux2] placeholder and the encoded template is kept in xl_aux2; an
                        // xl_target also adds an [xl_md5] placeholder for its hash.
                        if (!string.IsNullOrEmpty(thetexts.submit) && wb.wholeformsubmit == 1)
                        {
                            sbHTML.AppendLine("[xl_aux2]");
                            xl_aux2 = templatePageStr;
                            if (has_xl_target)
                            {
                                xl_md5 = TaltanorUtility.MD5HashBase64Encoded(templatePageStr);
                                sbHTML.AppendLine("[xl_md5]");
                            }
                        }
                        #endregion


                    }

                    imageList.Add("powered-by-spreadsheetconverter.png");
                    // Repeats the template image-size check so the server learns through
                    // xl_templateimages, 1 or 0, whether images were included.
                    bool isImageSizeAllowed = TaltanorUtility.CheckImageSizes(wb.max_total_image_sizes, Path.GetDirectoryName(xmlFileName));
                    if (isImageSizeAllowed)
                    {
                        //send image_added flag
                        sbHTML.AppendLine("<input type=hidden id=\"xl_templateimages\" name=\"xl_templateimages\" value=\"1\">");
                    }
                    else
                    {
                        //send image_notadded flag
                        sbHTML.AppendLine("<input type=hidden id=\"xl_templateimages\" name=\"xl_templateimages\" value=\"0\">");
                    }

                    sbHTML.AppendLine("</form>");
                    sbHTML.AppendLine("<!-- SpreadsheetConverter Body end -->");
                    //brake-fast info for people who do not have JavaScript turned on ... 
                    sbHTML.AppendLine("<noscript>The browser does not support JavaScript. The calculations created using  <a href='http://www.vendor.example/poweredby.htm' target='_blank'>SpreadsheetConverter</a>  will not work. Please access the web page using another browser.<p></p></noscript>");
                    sbHTML.AppendLine("</body>");
                    #endregion//end Html Body

                     
                    #region write library functions

                    // internalfunctions.js is loaded after the body, so it comes before the
                    // generated scripts that follow.
                    sbHTML.AppendLine("<script language=\"JavaScript\" type=\"text/javascript\" src=\"support/internalfunctions.js\"></script>");

                    // If wizard.  If there was only one panel, this function will not work, so do not add it.
                    if (outputStyle == "wizard" && wb.worksheets.Count > 1)
                    {
                        sbHTML.AppendLine("<script language=\"JavaScript\" type=\"text/javascript\" src=\"support/switchpanelforwizard.js\"></script>");
                    }
                    if (_IsCookieEnabled == true)
                    {
                        // Cookie support script, matching the getCookieValues and setCookieValues
                        // handlers on the body tag.
                        TaltanorUtility.AddFromFile(sbHTML, @"\ScriptFiles\cookie_script.dat", "jscript", null, null);
                    }
                    List<string> spanIdList = new List<string>();
                    // ASP.NET only: collects the ids that match href\d*\w* in the calc code, such
                    // as "href12", for href assignments in the populate function.
                    if (outputapplication == "aspnet")
                    {
                        //Get all the span nodes with the href attribute recalc function.
                        Regex regex = new Regex(@"href\d*\w*");
                        System.Text.RegularExpressions.MatchCollection matches = regex.Matches(wb.calc.Value);

                        foreach (System.Text.RegularExpressions.Match match in matches)
                        {
                            spanIdList.Add(match.Value);
                        }
                    }

                    string function = wb.calc.Value;
                    if (chartexists)
                    {
                        // With charts, every "var charttmp ... );" statement is cut out of the
                        // calc code. Each match runs from the declaration through the next ");",
                        // and the text is shortened after each one so that the next search finds
                        // the following statement.
                        int refindex = wb.calc.Value.IndexOf("var charttmp");
                        if (refindex != -1)
                        {
                            string newval = wb.calc.Value.Substring(refindex);
                            List<string> matchVal = new List<string>();
                            for (int ch = 0; ch < newval.Trim().Length; ch++)
                            {
                                int index = newval.IndexOf("var charttmp");
                                if (index == -1) break;
                                int closeIndex = newval.IndexOf(");", index);
                                string matches = newval.Substring(index, (closeIndex - index) + 2);
                                matchVal.Add(matches);
                                newval = newval.Remove(0, newval.IndexOf(");", index) + 2);
                            }

                            foreach (string match in matchVal)
                            {
                                function = function.Replace(match, "");
                            }
                        }
                    }
                    // The calc script is written to the page except on ASP.NET without charts; on
                    // ASP.NET with charts it is renamed initializechart, which the populate
                    // function calls.
                    string calculationFunctions = string.Format(@"<script language='javascript' type='text/javascript'>{0}</script>", chartexists ? function.Insert(function.LastIndexOf("}"), "") : function);//wb.calc.Value);
                    // write the calc function...
                    calculationFunctions = MatchPattern.ReplaceCalcRecalcForSpan(calculationFunctions, "calc");
                    if (outputapplication != "aspnet")
                    {
                        sbHTML.AppendLine(jscompress.Compress(calculationFunctions));
                    }
                    else if (outputapplication == "aspnet" && chartexists)
                    {
                        calculationFunctions = calculationFunctions.Replace("function calc", "function initializechart");
                        sbHTML.AppendLine(jscompress.Compress(calculationFunctions));
                    }

                    #region writeLocalFunctions
                    // Each locale definition becomes its own script. A non-empty JSON string form
                    // is added as jsonLocal, and the raw code is also collected for the server
                    // page.
                    StringBuilder sblocalfunctions = new StringBuilder();
                    foreach (TaltanorUtil.localedefs localedefs in wb.localedefsCollection)
                    {
                        string localeDef = JS2JsonParser.stringify(localedefs.Value);
                        if (localeDef.Length > 0)
                        {
                            localeDef = string.Format(@"var jsonLocal='{0}';", localeDef);
                        }
                        string localfunctions = string.Format(@"<script language='javascript' type='text/javascript'>{0} {1}</script>", localedefs.Value, localeDef);
                        sbHTML.AppendLine(jscompress.Compress(localfunctions));
                        sblocalfunctions.AppendLine(localedefs.Value);
                    }

                    #endregion
#region write recalc and populate function
                    // With recalc code, ASP.NET gets a split recalc/populate pair; other targets
                    // get the recalc code with a chart refresh added.
                    if (!string.IsNullOrEmpty(wb.recalc.Value))
                    {
                        if (outputapplication == "aspnet")
                        {
                            StringBuilder sbRecalcScript = new StringBuilder();
                            StringBuilder sbPopulateFuncDef = new StringBuilder();
                            sbRecalcScript.AppendLine(string.Format(@"<script language='javascript' type='text/javascript'>{0}</script>", wb.recalc.Value));

                            // Needs "calc(co);" in the recalc code, otherwise Substring throws.
                            // The text before it is closed with "calc(co);};};" and the rest, past
                            // those 9 characters, becomes the body of populate(co).
                            sbPopulateFuncDef.AppendLine(sbRecalcScript.ToString().Substring(0, sbRecalcScript.ToString().IndexOf("calc(co);")));
                            sbPopulateFuncDef.AppendLine("calc(co);};};");
                            sbPopulateFuncDef.AppendLine("function populate(co) {");
                            sbPopulateFuncDef.AppendLine(sbRecalcScript.ToString().Substring(sbRecalcScript.ToString().IndexOf("calc(co);") + 9));

                            string chartSrc = chartexists ? @"initializechart(co);chart(""all"");" : string.Empty;

                            // Replaces the tail starting at the last "};" with "</script>".
                            // Example: "...co.a=1;};};</script>" becomes "...co.a=1;};</script>",
                            // so the additions below go in front of the last "};".
                            string len = sbPopulateFuncDef.ToString().Substring(sbPopulateFuncDef.ToString().LastIndexOf("};"));
                            string sbNew = sbPopulateFuncDef.ToString().Replace(len, "</script>");
                            if (multilinelists.Count > 0)
                            {
                                sbNew = sbNew.Replace("};</script>", GetMultilineScript() + "};</script>");
                            }
                            if (chartexists)
                            {
                                sbNew = sbNew.Replace("};</script>", chartSrc + "};</script>");
                            }
                            if (spanIdList.Count >= 1)
                            {
                                StringBuilder sbSpanNodeIdSrc = new StringBuilder();
                                int seq = 1;
                                foreach (string id in spanIdList)
                                {
                                    sbSpanNodeIdSrc.AppendLine("var ctl" + seq + "=document.getElementById(\"" + id + "\");");
                                    // Drops the "href" prefix. Example: the first id "href12"
                                    // produces "if(ctl1!=null)ctl1.href=co.p12;".
                                    string sub = id.Substring(4);
                                    sbSpanNodeIdSrc.AppendLine("if(ctl" + seq + "!=null)ctl" + seq + ".href=co.p" + sub + ";");
                                    seq++;
                                }
                                sbNew = sbNew.Replace("};</script>", sbSpanNodeIdSrc.ToString() + "};</script>");
                            }
                            sbHTML.AppendLine(jscompress.Compress(sbNew));
                        }
                        else
                        {
                            string recalcMap = string.Format(@"<script language='javascript' type='text/javascript'>{0}</script>", wb.recalc.Value);
                            // Adds a chart refresh after calc(co) unless ctl is "obj"; the onload
                            // call uses "obj" and draws the charts separately with chart("all").
                            recalcMap = chartexists ? recalcMap.Replace("calc(co);", "calc(co);if(ctl!=\"obj\"){chart(\"all\");}") : recalcMap;
                            recalcMap = MatchPattern.ReplaceCalcRecalcForSpan(recalcMap, "recalc");
                            sbHTML.AppendLine(jscompress.Compress(recalcMap));
                        }

                        calculations = true;
                    }
                    else
                    {
                        // Without recalc code, a stub recalc_onclick is still emitted, because the
                        // onload handler and the buttons call it.
                        string emptyrecalc = chartexists ? "function recalc_onclick(ctl){if (true) {if(ctl!=\"obj\"){chart(\"all\");}}}" : "function recalc_onclick(ctl){if (true) {}}";
                        sbHTML.AppendLine(string.Format(@"<script language='javascript' type='text/javascript'>{0}</script>", emptyrecalc));
                        calculations = false;
                    }
#endregion//end of recalc/populate functions
                    sbHTML.AppendLine("<!-- library -->");
                    // Collects the library code meant for the server page, which can differ from
                    // what goes into the browser.
                    StringBuilder sbL = new StringBuilder();
                    foreach (TaltanorUtil.library library in wb.libraryCollection)
                    {
                        string chartLibrary = string.Empty;

                        try
                        {
                            if (!string.IsNullOrEmpty(library.Value))
                            {
                                //new standard chart
                                int index = library.Value.IndexOf("function chart_");
                                if (index == -1)
                                {
                                    chartLibrary = library.Value;
                                }
                                else
                                {
                                    // With charts, removes the text from "function chart_" up to
                                    // "function sscgetter". If sscgetter is missing or comes
                                    // earlier, the count is negative, Remove throws, and the catch
                                    // keeps the whole library.
                                    chartLibrary = library.Value.Remove(index, library.Value.IndexOf("function sscgetter") - index);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            chartLibrary = library.Value;
                            ExceptionLogger.UnexpectedException(ex);
                        }
                        string libraryData = string.Format(@"<script language='javascript' type='text/javascript'>{0}</script>", chartexists ? chartLibrary : library.Value);
                        sbHTML.AppendLine(jscompress.Compress(libraryData));
                        StringBuilder sbLibrary = new StringBuilder(chartexists ? chartLibrary : library.Value);
                        // When span hyperlinks exist and the library has hyperlink2, the rewritten
                        // copy is passed to the server page.
                        string content = sbLibrary.ToString();


                        //Changes for new asp.net code to be compatible client hyperlink .
                        if (spanIdList.Count >= 1)
                        {
                            // For the server copy only, the body of hyperlink2 is replaced with
                            // "return url;". Example: "{window.open(url);}" becomes "{return
                            // url;}". Every occurrence of that body text is replaced, and the
                            // browser copy above stays unchanged.
                            int index = sbLibrary.ToString().IndexOf("function hyperlink2(id,url,name){");
                            if (index != -1)
                            {
                                int closeIndex = sbLibrary.ToString().IndexOf("}", index);
                                int openIndex = sbLibrary.ToString().LastIndexOf("{", closeIndex);

                                string matches = sbLibrary.ToString().Substring((openIndex) + 1, (closeIndex - (openIndex + 1)));
                                content = (sbLibrary.ToString().Replace(matches, "return url;"));
                            }
                        }

                        sbL.AppendLine(content);
                    }

                    // write the posts object
                    string templateVars = string.Format(@"<script language='javascript' type='text/javascript'>{0}</script>", wb.postcode.Value);
                    // Writes the workbook's postcode script, which defines postcode() called on
                    // load.
                    sbHTML.AppendLine(jscompress.Compress(templateVars));

                    if (outputStyle == "accordion")
                    {
                        // Accordion and panels each get their own index script.
                        TaltanorUtility.AddFromFile(sbHTML, "\\ScriptFiles\\accordionIndexScript.dat", "jscript", null, null);
                    }
                    else if (outputStyle == "panels")
                    {
                        TaltanorUtility.AddFromFile(sbHTML, "\\ScriptFiles\\PanelIndexScript.dat", "jscript", null, null);
                    }

                    // The reqlist array opens the script block passed to AddFromFile with
                    // yui_buttons.dat, so that fragment can use it.
                    string yuibuttonsScript = string.Format("<script type='text/javascript' language='javascript'>\r\n    var reqlist = new Array({0});", TaltanorRequiredControls.GetRequiredControls(requiredControls));
                    TaltanorUtility.AddFromFile(sbHTML, "\\ScriptFiles\\yui_buttons.dat", "jscript", yuibuttonsScript, null);

                    sbHTML.AppendLine("<script type=\"text/javascript\" language=\"javascript\">");
                    // panelidz holds a 1-based section number, so each branch subtracts 1 before
                    // indexing. For tabs it also moves the selected class and sets the TabView's
                    // activeIndex.
                    sbHTML.Append("function showPanel(){");
                    if (outputStyle == "panels")
                    {
                        sbHTML.Append("jQuery(\".msg_body\").hide();var id=parseInt(document.getElementById(\"panelidz\").value)-1;jQuery(\".msg_body\").eq(id).show();");
                    }
                    else if (outputStyle == "accordion")
                    {
                        sbHTML.Append("var id=parseInt(document.getElementById(\"panelidz\").value)-1;jQuery(\".accordion h3\").eq(id).addClass(\"active\");jQuery(\".accordion p\").eq(id).show();");
                    }
                    else if (outputStyle == "tabs")
                    {
                        sbHTML.Append("var id=parseInt(document.getElementById(\"panelidz\").value)-1;jQuery(\".yui-nav li\").each(function(i){jQuery(\".yui-nav li\").eq(i).removeClass(\"selected\");});jQuery(\".yui-nav li\").eq(id).addClass(\"selected\");var myTabs = new YAHOO.widget.TabView(\"demo\");myTabs.set('activeIndex',id);");
                    }
                    sbHTML.Append("}</script>");
                    // line added to support tooltip comments not inputcontrol tooltip
                    sbHTML.AppendLine(TaltanorTooltipScript.GetTooltipScript(wb));
                    // end line added to support tooltip comments not inputcontrol tooltip

                    sbHTML.AppendLine(sbScript.ToString());

                    // Generates ResetRatings(), the upload array endings and SetSliders() in one
                    // script block.
                    StringBuilder ratingSource = new StringBuilder();
                    ratingSource.AppendLine("<script type=\"text/javascript\" language=\"javascript\">");
                    ratingSource.AppendLine("function ResetRatings(){");
                    if (ratingList.Count >= 1)
                    {
                        ratingSource.AppendLine(GetArrayValues(ratingList));
                        ratingSource.AppendLine(@"recalc_onclick('');");
                    }
                    ratingSource.AppendLine("}");

                    // Upload pages close the rating arrays and the calendar arrays, each when there
                    // are any. This completes the declarations built up during rendering.
                    if (isTALTANORUpload && ratingList.Count >= 1)
                    {
                        ratingControls.Append("];");
                        ratingSource.AppendFormat("{0}\n", ratingControls.ToString());
                        ratingStars.Append("];");
                        ratingSource.AppendFormat("{0}\n", ratingStars);
                    }
                    if (isTALTANORUpload && calendarControls.Length > 0)
                    {
                        calendarControls.Append("]");
                        calendarInputs.Append("]");
                        ratingSource.AppendFormat("{0};\n", calendarControls);
                        ratingSource.AppendFormat("{0};\n", calendarInputs);
                    }

                    // SetSliders() stays empty for panels and accordion or when the first sheet
                    // has no slider; otherwise it calls Slider<value>() for each value under the
                    // first key of sliderscoll.
                    ratingSource.AppendLine("function SetSliders(){");
                    if ((outputStyle != "panels") && (outputStyle != "accordion") && TaltanorMgmt.IsSliderExist(0))
                    {
                        //Call setSlider function for all the returned values...
                        string[] setSlidersToValues = sliderscoll.GetValues(0);
                        if (setSlidersToValues != null)
                            foreach (string vals in setSlidersToValues)
                            {
                                ratingSource.AppendLine("Slider" + vals + "();");
                            }
                    }
                    ratingSource.AppendLine("}</script>");
                    sbHTML.AppendLine(ratingSource.ToString());

                    // Radio button functions are needed only when both radio buttons and
                    // calculations are present.
                    if (countRadio >= 1 && calculations)
                    {
                        sbHTML.AppendLine("<script type=\"text/javascript\" src=\"support/radiobuttonfunctions.js\"></script>");
                    }

                    TaltanorUtility.AddFromFile(sbHTML, "\\ScriptFiles\\dialog_script.dat", "jscript", null, null);

                    if (chartexists)
                    {
                        // Emits chart(id), which does nothing while co is empty and swallows
                        // script errors, plus ofc_ready, which forwards to it.
                        sbHTML.AppendLine("<script type = \"text/javascript\">\n" +
    "function isEmpty(refObj){for(var obj in refObj){return false;}return true;}\n" +
    "function ofc_ready(id){chart(id);}\n" +
    "function chart(id)\n" +
    "{ try { var bFlag=true;" +
    "if(!isEmpty(co)){");
                        foreach (TaltanorV2WebChart webchart in collWebCharts)
                        {
                            if (webchart.support && IsSheetExist(ref wb, webchart.sheetID))
                            {
                                // Example: sheet 2, chart 1 gives "if(id=="S2C1" || id == "all")"
                                // followed by "chart_S2C1(bFlag);".
                                string str = "S" + webchart.sheetID + "C" + webchart.chartID;
                                sbHTML.AppendLine("if(id==\"" + str + "\" || id == \"all\")");
                                sbHTML.AppendLine("chart_" + str + "(bFlag);");
                            }
                        }
                        sbHTML.AppendLine("} } catch(err) {}}\n</script>");
                    }
                    //--------WebChart----------
                    if (_TaltanorV2WebCharts != null)
                    {
                        if (_TaltanorV2WebCharts.TaltanorV2WebChartCollection.Count > 0)
                        {
                            if (MyUtils.ChartError.CheckChartError(wb, _TaltanorV2WebCharts))
                            {
                                StringBuilder sbchartError = new StringBuilder();
                                sbchartError.AppendLine("The charts are placed too near each other, please add some space between them, preferable with some text in the cells.");
                            }
                        }
                    }
                    //--------WebChart----------
                    if (isTALTANORUpload)
                    {

                        // The upload script is read from file and its [[PageLoad]] slot receives
                        // pageLoadCode.
                        string upload_script = TaltanorUtility.ReadFile("\\ScriptFiles\\taltanor5_upload_script.dat");
                        upload_script = upload_script.Replace("[[PageLoad]]", pageLoadCode);
                        sbHTML.Append(upload_script);
                    }
                    if (_TaltanorV2WebCharts != null && _TaltanorV2WebCharts.TaltanorV2WebChartCollection.Count > 0)
                    {
                        // Each chart not placed on the page produces a warning naming its sheet
                        // and chart.
                        foreach (TaltanorV2WebChart webchart in _TaltanorV2WebCharts.TaltanorV2WebChartCollection)
                        {
                            if (!webchart.IsChartAddInPage)
                                TaltanorError.WriteErrorEntry(null, string.Format("Could not display Chart:{1} at Sheet:{0}. Move the position of Chart.", webchart.sheetID, webchart.chartID), "warning");
                        }
                    }
                    sbHTML.AppendLine("</html>");

                    string filename = Path.GetFileNameWithoutExtension(xmlFileName);

                    // ASP.NET output asks the zip writer for an HTML zip; chart types are passed
                    // only when charts exist.
                    bool boolHTMLZip = outputapplication == "aspnet" ? true : false;
                

                    if (chartexists)
                    {
                        TaltanorZipOutput.CreateZippedFolder(filename, sbHTML, outputStyle, wb, outputPathName, xmlFileName, sbTemplate, boolHTMLZip, _TaltanorV2WebCharts.ChartTypes);
                    }
                    else
                    {
                        TaltanorZipOutput.CreateZippedFolder(filename, sbHTML, outputStyle, wb, outputPathName, xmlFileName, sbTemplate, boolHTMLZip, null);
                    }
                    // Starts from the calc code with the charttmp lines already removed.
                    string changedRecalcVariable = function;
                    if (outputapplication == "aspnet")
                    {
                        //Remove the taltanorVarName
                        string newreplacerecalc = changedRecalcVariable;

                        try
                        {
                            // Removes the declaration that starts at the last "var" before
                            // "sscgetter" up to the next "data". With no "data", it removes
                            // through the end except the last three characters. On any exception
                            // the calc text is used unchanged.
                            int indexNo = changedRecalcVariable.IndexOf("sscgetter");
                            if (indexNo != -1)
                            {
                                int trace = changedRecalcVariable.LastIndexOf("var", indexNo);
                                int dataIndex = changedRecalcVariable.IndexOf("data", trace);
                                int length = dataIndex - trace;
                                if (dataIndex == -1)
                                {
                                    dataIndex = changedRecalcVariable.Length;
                                    length = dataIndex - trace - 3;
                                }
                                newreplacerecalc = changedRecalcVariable.Remove(trace, length);
                            }
                        }
                        catch (Exception ex)
                        {
                            ExceptionLogger.UnexpectedException(ex);
                        }
                        // The server page is built from the recalc code, the raw locale code, the
                        // adjusted calc code and the server copy of the library.
                        MyUtils.GenerateServerPage objServPage = new MyUtils.GenerateServerPage(wb.recalc.Value, sblocalfunctions.ToString(), newreplacerecalc, sbL.ToString());
                        string sourceCodeServerPage = objServPage.CreatePage();
                        FileStream fstrms = new FileStream(outputPathName + "\\" + Path.GetFileNameWithoutExtension(xmlFileName) + "\\" + (outputapplicationOriginal == "aspnet" ? "calculation.aspx" : "calculation.asp"), FileMode.Create);
                        StreamWriter streWriter = new StreamWriter(fstrms, System.Text.Encoding.UTF8);
                        streWriter.Write(sourceCodeServerPage);
                        streWriter.Close();
                        fstrms.Close();
                    }
                    // Once the output is written, the folder holding the input XML is deleted,
                    // except in interactive runs.
                    if (interactive == false)
                        System.IO.Directory.Delete(Path.GetDirectoryName(xmlFileName), true);
                }
            }
            #endregion
        }

        /// <summary>
        /// Uses the same string for id and name. Example: ("xl_a", "1") gives an input with id and
        /// name xl_a and value 1.
        /// </summary>
        public static string GetHiddenField(string idOrName, string value)
        {
            return string.Format(@"<input type=hidden id=""{0}"" name=""{0}"" value=""{1}"">", idOrName, value);
        }

        /// <summary>
        /// Builds the captcha dialog markup and sets captchastatus. A dialog is built only when the
        /// message and OK text are both non-null; otherwise the result is an empty string and the
        /// status is "nocaptcha".
        /// </summary>
        static string GetCodeForCaptcha(TaltanorUtil.workbook wb, bool UseServerSideCaptcha, ref string captchastatus)
        {
            #region captcha information html
            StringBuilder sbnew = new StringBuilder();
            string captchaURL = "http://forms.vendor.example/server1/g/submit/CaptchaGenerator.ashx";
            // The server-side variant shows an image from the captcha service, so its box gets a
            // fixed height.
            string height = UseServerSideCaptcha ? "height:210px" : "";
            if (wb.captcha.message != null && wb.captcha.okbuttontext != null)
            {
                captchastatus = "captcha";
                sbnew.AppendLine("<div id=\"light\" class=\"white_content\" style=\"padding:10px 10px 10px 10px;" + height + "\">");
                sbnew.AppendLine(string.Format("<table width=\"100%\"><tr><td colspan=\"2\"><i>[{0}]</i></td></tr>", TaltanorMgmt.GetTitle(wb.captcha.message, "This is to test whether you are a human visitor and to prevent automated spam submissions.")));
                sbnew.AppendLine("<tr><td colspan=\"2\">&nbsp;</td></tr><tr>");
                sbnew.AppendLine(string.Format("<td colspan=\"2\">{0}</td></tr><tr><td colspan=\"2\">&nbsp;</td></tr>", TaltanorMgmt.GetTitle(wb.captcha.headingtext, "Enter the Number as displayed below ")));
                // Client side: an empty captchaid div is filled by script. Server side: the div is
                // hidden and an img tag loads the image.
                if (!UseServerSideCaptcha)
                    sbnew.AppendLine("<tr><td width=\"20px\"><div id=\"captchaid\"></div></td>");
                else
                    sbnew.AppendLine("<tr> <td> <div style=\"display:none\" id=\"captchaid\"></div> <img src='" + captchaURL + "' /> </td> </tr> <tr>");

                // Client side checks the answer with checkcaptcha, on Enter or OK, using the
                // JS-escaped error message. Server side posts the answer as xl_serverside_captcha,
                // and its OK button is a submit button.
                sbnew.AppendLine(string.Format(!UseServerSideCaptcha ? "<td>&nbsp;&nbsp;<input type=\"text\" id=\"txtcaptcha\" class=\"textfield\" onkeyup=\"if(event.keyCode==13) checkcaptcha('{0}');\" />" : "<tr><td>&nbsp;&nbsp;<input type=\"text\" name=\"xl_serverside_captcha\" id=\"txtcaptcha\" class=\"textfield\"  />", TaltanorMgmt.ReplaceQuotesByJSEscapeSequence(TaltanorMgmt.GetTitle(wb.captcha.errormessage, "You failed to enter the correct digits, please try again."))));
                sbnew.AppendLine(string.Format(!UseServerSideCaptcha ? "<input type=\"button\" id=\"captchaOK\" value=\"{0}\" onclick=\"checkcaptcha('{1}');\" class=\"formBttn\" />&nbsp;<input type=\"button\" id=\"captchaCancel\" value=\"{2}\" onclick=\"CancelCaptcha();\" class=\"formBttn\" /></td></tr>" : "<input type=\"submit\" id=\"captchaOK\" value=\"{0}\" onclick='' class=\"formBttn\" />&nbsp;<input type=\"button\" id=\"captchaCancel\" value=\"{2}\" onclick=\"CancelCaptcha();\" class=\"formBttn\" /></td></tr>", TaltanorMgmt.GetTitle(wb.captcha.okbuttontext, "  OK  "), TaltanorMgmt.ReplaceQuotesByJSEscapeSequence(TaltanorMgmt.GetTitle(wb.captcha.errormessage, "You failed to enter the correct digits, please try again.")), TaltanorMgmt.GetTitle(wb.captcha.cancelbuttontext, "Cancel")));
                sbnew.AppendLine("<tr><td>&nbsp;</td></tr>");
                sbnew.AppendLine("<tr style=\"height:15px;\"><td colspan=\"2\" align=\"center\"><input type=\"text\" id=\"errmsg\" class=\"textfield1\" /></td>");
                sbnew.AppendLine("</tr></table></div><div id=\"fade\" class=\"black_overlay\"></div>");
            }
            else
            {
                captchastatus = "nocaptcha";
            }

            return sbnew.ToString();
            #endregion

        }


        /// <summary>
        /// True when any worksheet's first column entry has ss equal to the sheet id. It reads
        /// colCollection[0], so each worksheet needs at least one column entry.
        /// </summary>
        static bool IsSheetExist(ref TaltanorUtil.workbook oWb, int intSheetId)
        {
            bool exists = false;

            foreach (TaltanorUtil.worksheet ws in oWb.worksheets)
            {
                if (ws.colCollection[0].ss == intSheetId)
                {
                    exists = true;
                    break;
                }
            }

            return exists;
        }

        /// <summary>
        /// Puts each string on its own line; an empty sequence gives an empty string.
        /// </summary>
        static string GetArrayValues(IEnumerable<string> lst)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string name in lst)
            {
                sb.AppendLine(name);
            }

            return sb.ToString();
        }
        /// <summary>
        /// Example: the name "notes" gives
        /// document.formc.notes.value=document.formc.notes.value.replace(/\+/g,' '); and the
        /// builder starts with a newline, so the first statement begins on a new line.
        /// </summary>
        static string GetMultilineScript()
        {
            StringBuilder sb = new StringBuilder("\n");
            foreach (string mul in multilinelists)
            {
                sb.AppendLine("document.formc." + mul + ".value=document.formc." + mul + ".value.replace(/\\+/g,' ');");
            }
            return sb.ToString();
        }
    }
}
