/*
 * Renders a select element's options as a table of radio buttons. One of six layouts is chosen
 * from the radiobuttons settings: no rows or columns, a row count, or a column count, each filled
 * across or, with direction "vertical", down the columns. Every helper returns its own markup and,
 * in step, writes structural tags and per-option placeholders to the shared Program.sbTemplate.
 * GetRadioTags builds every cell, so all layouts share its ids, names and click handlers. Each
 * method logs exceptions and returns an empty string.
 */
using System;
using System.Text;
using TaltanorUtil;

namespace XmlHtml
{
    public static class TaltanorRadiobuttons
    {
        public static string GetRadioButtons(selecthtml sh, cell tablecell)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // Zero rows and zero columns together mean that neither was given.
                int radiocols = sh.radiobuttons.columns != 0 ? sh.radiobuttons.columns : 0;
                int radiorows = sh.radiobuttons.rows != 0 ? sh.radiobuttons.rows : 0;
                string radiodirection = sh.radiobuttons.direction != null ? sh.radiobuttons.direction.ToString() : string.Empty;
                radiodirection = radiodirection.ToLower();
                int totalradioitems = sh.optionhtmlCollection.Count;
                // Two rows for up to six options and three rows beyond that; this value is passed
                // to GetVerticalRadiobuttons as its row count.
                int minimumcellcount = totalradioitems > 6 ? 3 : 2;

                sb.AppendLine("<fieldset id=\"FieldSet" + sh.id + "\" style=\"border:0;padding:0;\">");
                sb.AppendLine("<table width='100%' border='0'>");
                sb.AppendLine("<tr>");


                // The opening fieldset, table and row also go to the template, so it keeps the
                // same structure as the returned HTML.
                Program.sbTemplate.AppendLine(sb.ToString());

                // no rows and columns specified for radiobuttons

                if (radiocols == 0 && radiorows == 0)
                {
                    if (radiodirection == "vertical")
                    {
                        sb.AppendLine(GetVerticalRadiobuttons(totalradioitems, minimumcellcount, sh, tablecell));
                    }
                    else
                    {
                        sb.AppendLine(GetHorizontalRadiobuttons(totalradioitems, sh));
                    }
                }
                else
                {

                    // rows specified for radiobuttons
                    if (radiocols == 0)
                    {
                        // Reaching this point with radiocols 0 means radiorows is non-zero, so the
                        // row-wise helpers never divide by zero.
                        if (radiodirection == "vertical")
                        {
                            sb.AppendLine(GetRowwiseVerticalRadiobuttons(totalradioitems, radiorows, sh));
                        }
                        else
                        {
                            sb.AppendLine(GetRowwiseRadiobuttons(totalradioitems, radiorows, sh));
                        }
                    }
                    else
                    {
                        // columns specified for radiobuttons
                        if (radiodirection == "vertical")
                        {
                            // A column count takes precedence when both rows and columns are set.
                            sb.AppendLine(GetColumnwiseVerticalRadiobuttons(totalradioitems, radiocols, sh));
                        }
                        else
                        {
                            sb.AppendLine(GetColumnwiseRadiobuttons(totalradioitems, radiocols, sh));
                        }
                    }

                }

                sb.AppendLine("</table>");
                sb.AppendLine("</fieldset>");

                // The template also closes the table and fieldset, matching the returned markup.
                Program.sbTemplate.AppendLine("</table>");
                Program.sbTemplate.AppendLine("</fieldset>");
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// Fills totalrow rows down the columns, stepping by its own minimumcellcount, which is the
        /// same 2 or 3 the caller passes as totalrow. Row j takes items j, j+3, j+6 and so on; with
        /// 8 options the rows hold 0,3,6 / 1,4,7 / 2,5.
        /// </summary>
        public static string GetVerticalRadiobuttons(int totalradioitems, int totalrow, selecthtml sh, cell tablecell)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                int minimumcellcount = totalradioitems > 6 ? 3 : 2;
                // totalcols only feeds the inner loop test; the break on totalradioitems decides
                // where each row stops.
                int totalcols = totalradioitems > 6 ? totalradioitems - 3 : totalradioitems - 2;

                for (int j = 0; j < totalrow; j++)
                {
                    sb.AppendLine("<tr>");
                    Program.sbTemplate.AppendLine("<tr>");
                    // The loop ends through the break once i reaches totalradioitems.
                    for (int i = j; i <= i + totalcols; i += minimumcellcount)
                    {
                        if (i >= totalradioitems)
                            break;
                        sb.AppendLine(GetRadioTags(i, sh));
                    }
                    sb.AppendLine("</tr>");
                    Program.sbTemplate.AppendLine("</tr>");
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// Fills across, starting a new row after every second option when there are at most four,
        /// and after every fourth otherwise. For example, 6 options give rows of 4 and 2.
        /// </summary>
        public static string GetHorizontalRadiobuttons(int totalradioitems, selecthtml sh)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                for (int rad = 0; rad < totalradioitems; rad++)
                {
                    sb.AppendLine(GetRadioTags(rad, sh));
                    if (totalradioitems <= 4)
                    {
                        if ((rad + 1) % 2 == 0)
                        {
                            sb.AppendLine("</tr><tr>");
                            Program.sbTemplate.AppendLine("</tr><tr>");
                        }
                    }
                    else
                    {
                        if ((rad + 1) % 4 == 0)
                        {
                            sb.AppendLine("</tr><tr>");
                            Program.sbTemplate.AppendLine("</tr><tr>");
                        }
                    }
                }
                sb.AppendLine("</tr>");
                Program.sbTemplate.AppendLine("</tr>");
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// Puts ceil(totalradioitems / radiorows) options in each row, so 7 options in 3 rows give
        /// rows of 3, 3 and 1. row counts the options placed since the last break.
        /// </summary>
        public static string GetRowwiseRadiobuttons(int totalradioitems, int radiorows, selecthtml sh)
        {
            StringBuilder sb = new StringBuilder();
            int row = 0;
            try
            {
                for (int rad = 0; rad < totalradioitems; rad++)
                {
                    row++;
                    sb.AppendLine(GetRadioTags(rad, sh));
                    // Recomputed on every pass, but constant for the whole call.
                    int newrow = totalradioitems % radiorows == 0 ? totalradioitems / radiorows : totalradioitems / radiorows + 1;
                    if (row == newrow)
                    {
                        sb.AppendLine("</tr><tr>");
                        Program.sbTemplate.AppendLine("</tr><tr>");
                        row = 0;
                    }
                }
                sb.AppendLine("</tr>");
                Program.sbTemplate.AppendLine("</tr>");
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// Breaks the row after every radiocols options, so 5 options in 2 columns give rows of 2,
        /// 2 and 1.
        /// </summary>
        public static string GetColumnwiseRadiobuttons(int totalradioitems, int radiocols, selecthtml sh)
        {
            StringBuilder sb = new StringBuilder();
            int row = 0;
            try
            {
                for (int rad = 0; rad < totalradioitems; rad++)
                {
                    row++;
                    sb.AppendLine(GetRadioTags(rad, sh));

                    if (row == radiocols)
                    {
                        sb.AppendLine("</tr><tr>");
                        Program.sbTemplate.AppendLine("</tr><tr>");
                        row = 0;
                    }
                }
                sb.AppendLine("</tr>");
                Program.sbTemplate.AppendLine("</tr>");
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }

        }

        /// <summary>
        /// Builds one table cell for option rad. The radio's id is the select name, "$" and the
        /// 1-based position, so name "size" with rad 0 gives "size$1". All options share the name,
        /// so only one can be checked. The template gets the same td, but with a GetRadioField
        /// server expression in place of the input and label.
        /// </summary>
        public static string GetRadioTags(int rad, selecthtml sh)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                
                sb.AppendLine("<td class=\""+sh.@class+"\">");
                Program.sbTemplate.AppendLine("<td class=\"" + sh.@class + "\">");
                sb.AppendFormat("<input style=\"vertical-align:middle;\" type='radio' id='{0}${1}", sh.name, rad + 1);
                sb.AppendFormat("' name='{0}' value='", sh.name);
                // The value is decoded and then encoded through TaltanorUtility, and the
                // template's GetRadioField call uses the same form, so both outputs carry
                // identical value text.
                sb.AppendFormat("{0}' onclick='", TaltanorUtility.HtmlEncode(TaltanorUtility.HtmlDecode(sh.optionhtmlCollection[rad].Value)));
                sb.AppendFormat("recalc_onclick({0}${1})'", sh.name, rad + 1);

                // The radio starts checked only when the option's selected attribute is exactly
                // "selected".
                if (!string.IsNullOrEmpty(sh.optionhtmlCollection[rad].selected))
                {
                    if (sh.optionhtmlCollection[rad].selected == "selected")
                        sb.AppendFormat(" checked = 'checked'");
                }
                sb.Append(" />");

                string imageurl = "<%= GetRadioField(\"" + sh.id + "\",\"" + TaltanorUtility.HtmlEncode(TaltanorUtility.HtmlDecode(sh.optionhtmlCollection[rad].Value)) + "\") %>";
                Program.sbTemplate.AppendLine(imageurl);

                // Clicking the label checks its radio and runs the same recalc_onclick call as the
                // radio itself.
                sb.AppendFormat("<a href=\"#\" class=\"{0}\" style=\"text-decoration:none;cursor:default; vertical-align:middle;\" onclick=\"document.getElementById('{1}${2}').checked=true;recalc_onclick({3}${4})\">",sh.@class, sh.name, rad + 1, sh.name, rad + 1);
                // The label shows the raw option value, not the encoded form used in the value
                // attribute.
                sb.Append(sh.optionhtmlCollection[rad].Value);
                sb.Append("</a>");
                sb.AppendLine("</td>");

                Program.sbTemplate.AppendLine("</td>");
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }
        }

        /// <summary>
        /// Uses ceil(items / radiocols) rows and steps by that row count, so each column holds
        /// consecutive options. For example, 7 options in 3 columns give rows 0,3,6 / 1,4 / 2,5.
        /// </summary>
        public static string GetColumnwiseVerticalRadiobuttons(int totalradioitems, int radiocols, selecthtml sh)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                int totalcols = totalradioitems > 6 ? totalradioitems - 3 : totalradioitems - 2;

                int totalrow = totalradioitems % radiocols == 0 ? totalradioitems / radiocols : totalradioitems / radiocols + 1;
                int minimumcellcount = totalrow;
                for (int j = 0; j < totalrow; j++)
                {
                    sb.AppendLine("<tr>");
                    Program.sbTemplate.AppendLine("<tr>");
                    for (int i = j; i <= i + totalcols; i += minimumcellcount)
                    {
                        if (i >= totalradioitems)
                            break;
                        sb.AppendLine(GetRadioTags(i, sh));
                    }
                    sb.AppendLine("</tr>");
                    Program.sbTemplate.AppendLine("</tr>");

                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }

        }

        /// <summary>
        /// Uses exactly radiorows rows and steps by radiorows, filling each column from top to
        /// bottom. For example, 5 options in 2 rows give 0,2,4 / 1,3.
        /// </summary>
        public static string GetRowwiseVerticalRadiobuttons(int totalradioitems, int radiorows, selecthtml sh)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                int totalcols = totalradioitems > 6 ? totalradioitems - 3 : totalradioitems - 2;

                int totalrow = radiorows;
                int minimumcellcount = totalrow;
                for (int j = 0; j < totalrow; j++)
                {
                    sb.AppendLine("<tr>");
                    Program.sbTemplate.AppendLine("<tr>");
                    for (int i = j; i <= i + totalcols; i += minimumcellcount)
                    {
                        if (i >= totalradioitems)
                            break;
                        sb.AppendLine(GetRadioTags(i, sh));

                    }

                    sb.AppendLine("</tr>");
                    Program.sbTemplate.AppendLine("</tr>");
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "warning");
                return "";
            }

        }
    }
}
