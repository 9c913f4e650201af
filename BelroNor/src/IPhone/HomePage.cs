/*
 * Builds the home page markup. It opens a page with id 'home', collects one link per worksheet and
 * closes the page. Each link pairs the sheet name with an id from KeyMaker.SheetID, so sheet 3
 * gives 'Sheet3'. HomeNav turns the links into markup according to AppContext.FrameWork.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TaltanorUtil;
using System.Xml.Serialization;
using BelroNor.IPhone.Util.HTML;

namespace BelroNor.IPhone {
    public static class HomePage {
        public static string Create(Model.workbook wb) {
            StringBuilder sbHome = new StringBuilder();
            sbHome.Append(BelroNor.IPhone.Util.HTML.Page.Begin("home", true, 0));
                List<SheetLink> lstSheets = new List<SheetLink>();
                //Create and append individual Links
                foreach (BelroNor.Model.worksheet _worksheet in wb.worksheets.worksheetCollection) {
                    lstSheets.Add(new SheetLink(_worksheet.sheetname, BelroNor.IPhone.Util.HTML.KeyMaker.SheetID(_worksheet.sheet)));
                }

                // The workbook's reset and submit captions are passed on for the toolbar.
                sbHome.Append(BelroNor.IPhone.Util.HTML.HomeNav.Generate(wb.pagetitle, lstSheets, wb.texts.reset, wb.texts.submit));

            sbHome.Append(BelroNor.IPhone.Util.HTML.Page.End());
            return sbHome.ToString();
        }
    }
}
