/*
 * Drives one conversion run. Initialize stores the arguments in static fields. Create then reads
 * the workbook XML, chooses a view by device type, renders it and deploys the result as index.
 * Because this state is static, Initialize must run before Create, and each later Initialize
 * overwrites the paths on the single shared instance.
 */
namespace BelroNor
{
    using System;

    /// <summary>
    /// MainMobile Class
    /// </summary>
    public class MainMobile
    {
        #region "Data members"

        private static string _strSourcePath;
        private static string _strTargetPath;
        private static string _strDeviceType;
        /// <summary>
        /// Created on the first Initialize and returned by every call after that.
        /// </summary>
        private static MainMobile _BelroNor = null;
        private static bool _IsTesting = false;
        #endregion

        #region "Constructors"

        /// <summary>
        /// Hide Default Constructor
        /// </summary>
        private MainMobile()
        {
        }
        #endregion

        #region "Methods"
        
        public static MainMobile Initialize(string[] args)
        {
            if (_BelroNor == null)
                _BelroNor = new MainMobile();
            // args needs at least three entries: index 0 is the source file and index 2 the target
            // root. Fewer entries throw IndexOutOfRangeException.
            _strSourcePath = args[0];
            _strTargetPath = args[2];
            //only one input is allowed for now
            string strAppName = System.IO.Path.GetFileNameWithoutExtension(_strSourcePath);
            // For example, source C:\in\Book1.xml with target D:\out gives D:\out\Book1.
            _strTargetPath = _strTargetPath + @"\" + strAppName;
            // Default device type, used by Create when the workbook names none.
            _strDeviceType = "iphone";
            // Any argument equal to test, ignoring case, turns on testing mode. Later calls never
            // set the flag back to false.
            if (CheckStringContains(args, "test") > -1)
                _IsTesting = true;

            return _BelroNor;
        }

        /// <summary>
        /// Main
        /// </summary>
        public void Create()
        {
            try
            {
                BelroNor.Model.workbook objWorkbook = BelroNor.Model.WorkbookSerializer.GetWorkbook(_strSourcePath);
                string strSourceFolderPath = System.IO.Path.GetDirectoryName(_strSourcePath);

                // A device type named in the workbook takes precedence over the default.
                string devicetype = string.IsNullOrEmpty(objWorkbook.outputapplication.devicetype) ? _strDeviceType :
                    objWorkbook.outputapplication.devicetype;
                IMobile objMobile = MobileController.GetView(devicetype);
                // GetView returns null for any type other than iphone; for example, android leads
                // here.
                if (objMobile == null)
                    throw new NotSupportedException("The device type " + devicetype + " is not supported.");
                string webAppHtml = objMobile.createWebApp(objWorkbook);
                Deployer.AppDeploy(strSourceFolderPath, _strTargetPath, "index", webAppHtml);

                // In testing mode the source folder is left as it is; otherwise ClearFiles runs
                // after deployment.
                if (!_IsTesting)
                Deployer.ClearFiles(strSourceFolderPath);
                
            }
            catch (Exception exp)
            {
                // throw exp restarts the exception's stack trace here.
                throw exp;
            }
        }

        /// <summary>
        /// Case-insensitive linear search that returns the first matching index or -1. A null entry
        /// in args throws.
        /// </summary>
        private static int CheckStringContains(string[] args, string value)
        {
            int ret = -1;
            int length = args.Length;
            for (int i = 0; i < length; ++i)
            {
                if (args[i].ToUpper() == value.ToUpper())
                {
                    ret = i;
                    break;
                }
            }
            return ret;
        }
        #endregion
    }
}
