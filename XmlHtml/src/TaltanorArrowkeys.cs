/*
 * Builds extra HTML attribute text so that script can move between editable table cells by
 * keyboard. GetNewKey matches the cell's column value cc to find the editable cell at row index rr
 * (downkey) and at row index rr - 2 (upkey). It uses GetCellIndex to turn a column value into a
 * position within a row. The two accessor methods put that text in front of an onKeyDown handler
 * that calls onEnterPress with the cell's own id. Exceptions are logged as warnings and give an
 * empty string.
 */
using System;
using System.Web;
using TaltanorUtil;

namespace XmlHtml
{
    public static class TaltanorArrowkeys
    {
        public static string GetAccessKeysTextBox(cell tablecell, worksheet ws)
        {
            string accesskeys = string.Empty;
            try
            {
                inputhtml tablecellinputhtml = tablecell.inputhtml;
                // A read-only text box gets neither key attributes nor the handler. GetNewKey also
                // never names a read-only input as a neighbour.
                if (tablecellinputhtml.@readonly == null)
                {
                    accesskeys = GetNewKey(tablecell, ws) + " onKeyDown=\"onEnterPress('" + tablecellinputhtml.id + "');\"";
                }


                return accesskeys;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }

        public static string GetAccessKeysTextArea(cell tablecell, worksheet ws)
        {
            try
            {
                textareahtml tablecelltextareahtml = tablecell.textareahtml;
                // Unlike the text box version, this adds the handler without checking readonly
                // first.
                string accesskeys = GetNewKey(tablecell, ws) + " onKeyDown=\"onEnterPress('" + tablecelltextareahtml.id + "');\"";
                return accesskeys;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// Returns the position of the first cell in row currentrow whose cc equals
        /// currentcolvalue, or -1 if none matches. For example, cells with cc 1, 3 and 4 and a
        /// currentcolvalue of 3 give 1. Positions differ from cc values when a row skips columns,
        /// so callers cannot index cells by cc directly.
        /// </summary>
        public static int GetCellIndex(worksheet ws, int currentrow, int currentcolvalue)
        {

            if (currentrow <= ws.rowCollection.Count)
            {
                for (int k = 0; k < ws.rowCollection[currentrow].cellCollection.Count; k++)
                {
                    if (ws.rowCollection[currentrow].cellCollection[k].cc == currentcolvalue)
                    {
                        return k;
                    }
                }
            }
            return -1;
        }

        public static string GetNewKey(cell tablecell, worksheet ws)
        {
            int ss = tablecell.ss;
            int rr = tablecell.rr;
            int cc = tablecell.cc;

            string currentkey = string.Empty;

            try
            {
                //get current cell id
                if (rr < ws.rowCollection.Count)
                {
                    // The row at index rr gives the down neighbour, and the guard above keeps that
                    // index inside rowCollection.
                    int downIndex = GetCellIndex(ws, rr, cc);
                    if (downIndex != -1)
                    {
                        if (rr < ws.rowCollection.Count && ws.rowCollection[rr].cellCollection[downIndex].inputhtml.@readonly == null)
                        {
                            currentkey = ws.rowCollection[rr].cellCollection[downIndex].inputhtml.id;
                        }
                        // If the input is read-only or has an empty id, the same cell's textarea
                        // supplies the id, provided it is editable.
                        if (string.IsNullOrEmpty(currentkey) && rr < ws.rowCollection.Count)
                        {
                            if (ws.rowCollection[rr].cellCollection[downIndex].textareahtml.@readonly == null)
                            {
                                currentkey = ws.rowCollection[rr].cellCollection[downIndex].textareahtml.id;
                            }
                        }
                    }
                }
                //get prev cell id
                string prevkey = string.Empty;
                string keys = string.Empty;


                // This inner try swallows any failure while looking up the up neighbour. A row at
                // rr - 2 that cannot be read therefore still lets downkey be returned.
                try
                {
                    if (rr - 2 >= 0)
                    {
                        int upIndex = GetCellIndex(ws, rr - 2, cc);

                        if (upIndex != -2)
                        {
                            // The up neighbour is taken only from a row holding more than one
                            // cell, and its input id is tried before its textarea id.
                            if (ws.rowCollection.Count >= rr - 2 && ws.rowCollection[rr - 2].cellCollection.Count > 1 && ws.rowCollection[rr - 2].cellCollection[upIndex].inputhtml.@readonly == null)
                            {
                                prevkey = ws.rowCollection[rr - 2].cellCollection[upIndex].inputhtml.id;

                                if (string.IsNullOrEmpty(prevkey))
                                {
                                    if (rr - 2 >= 0 && ws.rowCollection[rr - 2].cellCollection[upIndex].textareahtml.@readonly == null)
                                    {
                                        prevkey = ws.rowCollection[rr - 2].cellCollection[upIndex].textareahtml.id;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception) { } // Handled
                // For example, currentkey "t12" and prevkey "t4" give " downkey='t12' upkey='t4'".
                // An empty id leaves out its attribute, and both empty give "".
                if (!string.IsNullOrEmpty(currentkey))
                {
                    keys = keys + " downkey='" + currentkey + "'";
                }
                if (!string.IsNullOrEmpty(prevkey))
                {
                    keys = keys + " upkey='" + prevkey + "'";
                }
                return keys;
            }
            catch (Exception ex)
            {
                TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }
    }
}
