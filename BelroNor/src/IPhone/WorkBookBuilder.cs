/*
 * Turns each worksheet model into a table of cells, whose controls ControlFactory picks from each
 * cell. It then renders that table twice: as a web-app page with a toolbar, and inside the email
 * submit template in its asp form. Both outputs are built in one pass, in sheet order, and are
 * read back through the two properties.
 */
using System.Collections.Generic;
using System.Text;
using BelroNor.IPhone.Helper.Html;
using BelroNor.IPhone.Util.HTML;
using BelroNor.Model;

namespace BelroNor.IPhone
{
    /// <summary>
    /// Builds one page per sheet for the web app, and the same sheets for the email template.
    /// </summary>
    public class WorkBookBuilder
    {
        /// <summary>
        /// Holds the joined page markup of every sheet and is set only by Create, as is the
        /// template field below.
        /// </summary>
        private string _workSheets;
        private string _emailTemplateSheets;

        public string WorkSheets
        {
            get { return _workSheets; }
        }

        public string EmailTemplateSheets
        {
            get { return _emailTemplateSheets; }
        }

        public static WorkBookBuilder Create(worksheetCollection worksheets, string strResetText, string strSubmitText)
        {
            StringBuilder sbSheets = new StringBuilder();
            StringBuilder sbTemplate = new StringBuilder();
            // A single sheet is the start page itself; with several, the home page lists them and
            // each sheet leads back to it.
            bool single = worksheets.Count == 1;
            foreach (worksheet ws in worksheets)
            {
                // Each sheet gets a new table with its own columns and width, so no rows carry
                // over from the sheet before.
                WorkSheetTable table = new WorkSheetTable(ws.colCollection);
                table.Width = ws.width;
                table.Rows = new RowCollection();
                foreach (row r in ws.rowCollection)
                {
                    List<Cell> cells = new List<Cell>();
                    foreach (cell c in r.cellCollection)
                    {
                        Cell htmlCell = new Cell();
                        htmlCell.CssClass = c.@class;
                        htmlCell.ColSpan = c.colspan;
                        htmlCell.RowSpan = c.rowspan;
                        htmlCell.Valign = c.valign;
                        htmlCell.AddControl(ControlFactory.Find(c));
                        cells.Add(htmlCell);
                    }
                    table.Rows.Add(cells);
                }
                // The page id comes from the sheet number through KeyMaker. With one sheet the
                // toolbar shows the home button, otherwise a back button.
                sbSheets.Append(Page.Begin(KeyMaker.SheetID(ws.sheet), single, ws.width));
                sbSheets.Append(Toolbar.Generate(ws.sheetname, single ? Nav.HOME : Nav.BACK, strResetText, strSubmitText));
                sbSheets.Append(table.ToHtml());
                sbSheets.Append(Page.End());

                // The template renders the same table object as the page, so both outputs match
                // cell for cell.
                sbTemplate.Append(EmailSubmitTemplate.Begin(ws.sheetname));
                sbTemplate.Append(table.ToAsp());
                sbTemplate.Append(EmailSubmitTemplate.End());
            }
            WorkBookBuilder builder = new WorkBookBuilder();
            builder._workSheets = sbSheets.ToString();
            builder._emailTemplateSheets = sbTemplate.ToString();
            return builder;
        }
    }
}
