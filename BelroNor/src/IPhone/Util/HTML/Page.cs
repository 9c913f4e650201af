/*
 * Emits the opening div of one page of the mobile app in the markup the active framework expects,
 * plus the matching closing tag.
 */
using System;
using BelroNor.IPhone;

namespace BelroNor.IPhone.Util.HTML
{
    public static class Page
    {
        /// <summary>
        /// Any other framework value returns an empty string.
        /// </summary>
        public static string Begin(string id, bool isCurrent,float tableWidth)
        {
            switch (AppContext.FrameWork)
            {
                case MobileWebFramework.JQTouch:
                    return jqtouch(id,isCurrent);
                case MobileWebFramework.IWebKit:
                    return iwebkit(id, isCurrent,tableWidth);
                default:
                    return string.Empty;
            }
        }

        public static string End()
        {
            return "</div>";
        }

        /// <summary>
        /// The current page always gets id and class "home", whatever id is passed; swidth carries
        /// the table width on every page.
        /// </summary>
        private static string iwebkit(string id, bool isCurrent, float tableWidth)
        {
            if (isCurrent)
            {
                return string.Format("<div id=\"home\" class =\"home\" swidth=\"{0}\">", tableWidth);
            }
            else
            {
                return string.Format("<div id = \"{0}\" swidth=\"{1}\">", id, tableWidth);
            }
        }

        /// <summary>
        /// The current page is marked with class "current"; other pages only by their id.
        /// </summary>
        private static string jqtouch(string id, bool isCurrent)
        {
            if (isCurrent)
            {
                return string.Format("<div id = \"{0}\" class =\"current\">", id);
            }
            else
            {
                return string.Format("<div id = \"{0}\">", id);
            }
        }
    }
}
