/*
 * Android implementation of IMobile; createWebApp ignores the workbook it is given and returns an
 * empty string.
 */
using System.Resources;
using TaltanorUtil;
using BelroNor.Model;
using workbook = BelroNor.Model.workbook;

namespace BelroNor.Android
{
    /// <summary>
    /// ViewManager
    /// </summary>
    public class ViewManager: IMobile
    {

        public ViewManager()
        {
        }

        public string createWebApp(workbook wb)
        {
            return "";
        }
    }
}
