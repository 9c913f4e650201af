/*
 * Holds process-wide static settings for page generation: the mobile framework, submit mode,
 * feature flags, and path and version details. Init fills most of them from one workbook. It must
 * run before code reads ExecutionPath, FileVersion or SubmitType for that workbook. HomeNav, for
 * example, reads FrameWork to pick its markup. Because every field is static, values stay until
 * they are set again. Init never touches FrameWork, EmailTemplate, IsCheckBoxExist,
 * IsDropdownExist or IsCalendarExist, so those carry over from one workbook to the next.
 */
using System;
using TaltanorUtil;
using System.IO;
using BelroNor.Util;
using System.Diagnostics;

namespace BelroNor.IPhone
{
    public static class AppContext
    {
        /// <summary>
        /// Defaults to IWebKit, and Init leaves it unchanged, so callers choose the framework by
        /// setting FrameWork.
        /// </summary>
        private static MobileWebFramework _frameWork = MobileWebFramework.IWebKit;
        private static bool _IsSubmitEnabled = false;
        private static bool _has_xl_target = false;
        private static SubmitType _submitType = SubmitType.None;
        private static bool _IsCheckboxExist = false;
        private static bool _IsDropdownExist = false;
        /// <summary>
        /// Public field rather than a property. Like the checkbox and dropdown flags, it is not
        /// reset by Init.
        /// </summary>
        public static bool IsCalendarExist = false;
        private static string _emailtemplate;
        private static string _ExecutionPath;
        /// <summary>
        /// Copied as a string from the workbook's max_total_image_sizes, with no parsing.
        /// </summary>
        private static string _totalImagesSize;
        private static string _fileVersion;
        private static string _fileVersionDescriptor;

        public static MobileWebFramework FrameWork
        {
            get { return AppContext._frameWork; }
            set { AppContext._frameWork = value; }
        }
        public static bool IsSubmitEnabled
        {
            get { return AppContext._IsSubmitEnabled; }
            set { AppContext._IsSubmitEnabled = value; }
        }
        public static bool HasXlTarget
        {
            get { return AppContext._has_xl_target; }
            set { AppContext._has_xl_target = value; }
        }

        public static SubmitType SubmitType
        {
            get { return AppContext._submitType; }
            set { AppContext._submitType = value; }
        }
        public static string EmailTemplate
        {
            get { return AppContext._emailtemplate; }
            set { AppContext._emailtemplate = value; }
        }
        public static bool IsCheckBoxExist
        {
            get { return AppContext._IsCheckboxExist; }
            set { AppContext._IsCheckboxExist = value; }
        }
        public static bool IsDropdownExist
        {
            get { return AppContext._IsDropdownExist; }
            set { AppContext._IsDropdownExist = value; }
        }

        public static string ExecutionPath
        {
            get { return AppContext._ExecutionPath; }
            set { AppContext._ExecutionPath = value; }
        }

        public static string TotalImagesSize
        {
            get { return AppContext._totalImagesSize; }
            set { AppContext._totalImagesSize = value; }
        }

        public static string FileVersion
        {
            get { return AppContext._fileVersion; }
            set { AppContext._fileVersion = value; }
        }
        
        public static string FileVersionDescriptor
        {
            get { return AppContext._fileVersionDescriptor; }
            set { AppContext._fileVersionDescriptor = value; }
        }


        /// <summary>
        /// Derives the working path, version metadata and submit settings from the workbook. Call
        /// it once per workbook before generating pages.
        /// </summary>
        public static void Init(BelroNor.Model.workbook wb)
        {
            // ExecutionPath is the current working directory, not the assembly's folder.
            // BelroNor.dll is looked for there, joined with a backslash, and GetVersionInfo throws
            // FileNotFoundException if it is absent.
            DirectoryInfo ScriptDir = new DirectoryInfo(".");
            ExecutionPath = ScriptDir.FullName;

            FileVersionInfo vi = FileVersionInfo.GetVersionInfo(ExecutionPath + "\\BelroNor.dll");
            FileVersion = vi.FileVersion;
            FileVersionDescriptor = String.Format("<meta name='GENERATOR' content='SpreadsheetConverter to SmartPhone version {0}' />", FileVersion);

            TotalImagesSize = wb.max_total_image_sizes;

            // Submission is enabled only when a submit caption is present; an empty or null
            // caption leaves it off. The flags and SubmitType start over for each workbook.
            IsSubmitEnabled = false;
            HasXlTarget = false;
            SubmitType = SubmitType.None;
            if (!String.IsNullOrEmpty(wb.texts.submit))
            {
                IsSubmitEnabled = true;
            }

            // Ids are compared after ToLower, so 'XL_Target' also counts. The loop stops at the
            // first match, and a null id would throw.
            foreach (Model.hiddenfield h in wb.hiddenfields.hiddenfieldCollection)
            {
                if (h.id.ToLower() == "xl_target")
                {
                    HasXlTarget = true;
                    break;
                }
            }

            // Only the values 1 and 0 of wholeformsubmit are mapped. Any other value, or a 0 with
            // no xl_target, leaves SubmitType at None.
            if (IsSubmitEnabled)
            {
                // Traced: wholeformsubmit 1 with xl_target gives Advanced, 1 without it gives
                // Demo, and 0 with it gives Free.
                if (wb.wholeformsubmit == 1 && HasXlTarget)
                {
                    SubmitType = SubmitType.Advanced;
                }
                else if (wb.wholeformsubmit == 1 && !HasXlTarget)
                {
                    SubmitType = SubmitType.Demo;
                }
                else if (wb.wholeformsubmit == 0 && HasXlTarget)
                {
                    SubmitType = SubmitType.Free;
                }
            }
        }
    }
}
