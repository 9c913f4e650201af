/*
 * Renders a star-rating control for a cell as a row of span elements inside a numbered div. It
 * also registers the control in shared Program buffers from which page-level script is built. Each
 * star's id is "Star", then starid, then its 1-based position. Clicking a star calls
 * SetRatingStart and then recalc_onclick for the cell's input id.
 */
using System;
using System.Text;
using TaltanorUtil;

namespace XmlHtml
{
    public static class TaltanorRating
    {
        public static string GetRatingData(cell tablecell, int count_ratings,int starid)
        {
            StringBuilder sb = new StringBuilder();
            try
            {

                sb.AppendLine(string.Format("<div id=\"ctl00_Rating_{0}\" style=\"float: left;\">", count_ratings));

                int totalstars = tablecell.rating.stars;
                string Id = tablecell.inputhtml.id;
                int stars = tablecell.rating.stars;
                string value_ = tablecell.inputhtml.value;

                // Queues a SetRatingStart call with the input's current value, the star count, the
                // input id and the star-group prefix.
                Program.ratingList.Add(string.Format("SetRatingStart('{0}',{1},'{2}','Star{3}');", value_, stars, Id, starid.ToString()));
                if (Program.isTALTANORUpload)
                {
                    string txt = "{{'id':'{0}','total':'{1}','name':'Star{2}','value':''}}";
                    // The first entry opens the ratingControls array declaration, and later
                    // entries are prefixed with a comma, so the buffer holds one growing array
                    // across all ratings. Entries are added only when Program.isTALTANORUpload is
                    // set.
                    if (Program.ratingControls.Length == 0)
                        Program.ratingControls.AppendFormat("var ratingControls=[ " + txt, Id, stars, starid.ToString());
                    else
                        Program.ratingControls.AppendFormat("," + txt, Id, stars, starid.ToString());
                }
                for (int i = 1; i <= stars; i++)
                {
                    // Star ids join starid and the position with no separator, so starid 2 with
                    // star 3 gives 'Star23'. The same ids are appended to the shared ratingStars
                    // array, which is opened on its first entry.
                    string text = "'Star" + starid.ToString() + i + "'";
                    if (Program.ratingStars.Length == 0)
                        Program.ratingStars.AppendFormat("var ratingStars=[{0}", text);
                    else
                        Program.ratingStars.AppendFormat(",{0}", text);

                    if (i <= totalstars)
                    {
                        sb.AppendLine(string.Format("<span id={0} class='starActive' style='float:left;' onclick=\"SetRatingStart('{1}',{2},'{3}','Star{4}');recalc_onclick('{5}')\" title='{6}'>&nbsp;</span>", text, i, stars, Id, starid.ToString(), Id, i));

                        
                    }
                    else
                    {
                        sb.AppendLine(string.Format("<span id='Star{0}{1}' class='starComplete' style='float:left;' onclick=\"SetRatingStart('{2}',{3},'{4}','Star{5}');recalc_onclick('{6}')\" title='{7}'>&nbsp;</span>", starid.ToString(), i, i, stars, Id, starid.ToString(), Id, i));

                    }

                }
                sb.AppendLine("</div>");
                return sb.ToString();
            }
            catch (Exception ex)
            {
                TaltanorUtil.TaltanorError.WriteErrorEntry(tablecell, ex.ToString(), "warning");
                return "";
            }
        }
    }
}
