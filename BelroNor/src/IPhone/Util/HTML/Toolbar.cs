/*
 * Builds a page's top bar in the markup of the framework set in AppContext. A BACK navigator gives
 * only a back link. HOME gives optional reset and submit controls, each left out when its text is
 * empty. Any other Nav value yields just the title.
 */
using System;

namespace BelroNor.IPhone.Util.HTML
{
    /// <summary>
    /// Html Toolbar
    /// </summary>
    public static class Toolbar
    {
        /// <summary>
        /// Generate Toolbar html
        /// </summary>
        /// <param name="strTitle">toolbar title</param>
        /// <param name="enmNav">navigator type</param>
        /// <param name="strResetText">reset button title</param>
        /// <param name="strSubmitText">submit button title</param>
        /// <returns>Toolbar html string</returns>
        public static string Generate(string strTitle,Nav enmNav,string strResetText,string strSubmitText)
        {
            // Stays empty when the framework matches neither case.
            string strHtmlToolbar = string.Empty;

            switch (AppContext.FrameWork)
            {
                case MobileWebFramework.JQTouch:
                    strHtmlToolbar = jQtouchToolBar(strTitle,enmNav,strResetText,strSubmitText);
                    break;
                case MobileWebFramework.IWebKit:
                    strHtmlToolbar = iWebKitToolBar(strTitle,enmNav,strResetText,strSubmitText);
                    break;
            }

            return strHtmlToolbar;
        }

        #region Private Method

        private static string jQtouchToolBar(string strTitle, Nav enmNav, string strResetText, string strSubmitText)
        {
            string strNavigator = string.Empty;
            string strResetButton = string.Empty;
            string strSubmitButton = string.Empty;
            

            // BACK and HOME exclude each other, so a back page never gets reset or submit
            // controls.
            if (enmNav == Nav.BACK)
            {
                strNavigator = "<a href=\"#\" class=\"back\">Back</a>";
            }
            else if (enmNav == Nav.HOME)
            {
                if (!string.IsNullOrEmpty(strResetText))
                {
                    // A native reset input clears the fields of its enclosing form.
                    strResetButton = string.Format("<input type=\"reset\" class=\"button leftButton\" value=\"{0}\"/>", strResetText);
                }

                if (!string.IsNullOrEmpty(strSubmitText))
                {
                    strSubmitButton = string.Format("<input type=\"submit\" class=\"button rightButton\" value=\"{0}\"/>", strSubmitText);
                }
            }

            // The markup order is reset button, back link, h1 title, then submit button.
            return string.Format("<div class=\"toolbar\">{0}{1}<h1>{2}</h1>{3}</div>"
                , strResetButton
                , strNavigator
                , strTitle
                , strSubmitButton) ;
        }

        private static string iWebKitToolBar(string strTitle, Nav enmNav, string strResetText, string strSubmitText)
        {
            string strNavigator = string.Empty;
            string strResetButton = string.Empty;
            string strSubmitButton = string.Empty;

            if (enmNav == Nav.BACK)
            {
                strNavigator = @"<div id=""leftnav""> <a href=""#"" class=""back"">Back</a> </div>";
            }
            else if (enmNav == Nav.HOME)
            {
                if (!string.IsNullOrEmpty(strResetText))
                {
                    // Here reset is a link that calls reset_onclick rather than a reset input, and
                    // its text appears only as the title of an icon div.
                    strResetButton = string.Format(@"<a  href=""javascript:void();"" style=""margin-right:5px;"" class=""button leftButton reset""  onclick=""reset_onclick();""><div class=""refresh"" title=""{0}""></div></a>", strResetText);
                }

                if (!string.IsNullOrEmpty(strSubmitText))
                {
                    strSubmitButton = string.Format(@"<input type=""submit"" class=""button rightButton"" value=""{0}""/>", strSubmitText);
                }
            }

            // Index {3} places the submit button before the title div. For example, HOME with both
            // texts yields the reset link, the submit input, then the title.
            return string.Format(@"<div id=""topbar"">{0}{1}{3}<div id=""title"" style=""text-overflow:ellipsis; width:auto; text-align:center; position:relative;"">{2}</div></div>"
                , strResetButton
                , strNavigator
                , strTitle
                , strSubmitButton);
        }

        #endregion
    }
}
