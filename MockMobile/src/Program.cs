/*
 * Reads a workbook from an XML file, builds web-app HTML for the workbook's device type, and hands
 * it to the deployer.
 */
using System.Collections.Concurrent;
using System.IO;
using BelroNor;
using BelroNor.Model; 

namespace MockMobile
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // With no arguments, a fixed input path is used.
            var inputfile = args.Length > 0 ? args[0] : @"C:\tmp\xh8824.tmpdir\temp.xml";
            var wb = WorkbookSerializer.GetWorkbook(inputfile);
          

            string dir = Path.GetDirectoryName(inputfile);

            // A null or empty device type falls back to "iphone", so GetView always gets a
            // non-empty name.
            var devicetype = string.IsNullOrEmpty(wb.outputapplication.devicetype) ? "iphone": wb.outputapplication.devicetype;

            var viewController = MobileController.GetView(devicetype);

            var webAppHtml = viewController.createWebApp(wb);

            // The output folder comes from the second argument; the start page is always index.htm.
            Deployer.AppDeploy(dir, args.Length > 1 ? args[1] : @"e:\vd_Mobile\div11\", @"index", webAppHtml);
        }

        
    }
    
   
    
}
