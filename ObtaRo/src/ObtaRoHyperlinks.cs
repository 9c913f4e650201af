/*
 * Renders a cell's link as an MXML Button or LinkButton whose click opens a URL with the 'new'
 * window target. GetHyperlink reads the URL at run time from co.<id> and leaves the label empty,
 * while GetStaticHyperlink writes the cell's own text and href into the tag. Both choose the
 * control from asbutton in the same way. Placement inline with renderas button gives a Button,
 * inline with any other renderas gives an underlined LinkButton, and buttonrow stores a Button in
 * Main.hyperlinkbuttonrow instead of returning it. When both settings are empty the result is a
 * LinkButton, and any other non-empty combination returns an empty string. Every non-empty id is
 * added to Main.HyperLinksControlIDs.
 */
using System;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoHyperlinks
    {
        /// <summary>
        /// Placement and renderas are compared case-insensitively. Example: placement Inline,
        /// renderas Button, id lnk1 and tabindex 3 give a Button with id lnk1, a click that
        /// navigates to co.lnk1, and tabIndex="3".
        /// </summary>
        public static string GetHyperlink(cell cl)
        {
            string htmlHyperlinks = string.Empty;
            // tabIndex is written only when it is above zero.
            string tabIndex = cl.inputhtml.tabindex > 0 ? " tabIndex=\"" + cl.inputhtml.tabindex + "\"" : string.Empty;
            if (!string.IsNullOrEmpty(cl.asbutton.placement) || !string.IsNullOrEmpty(cl.asbutton.renderas))
            {
                if (!string.IsNullOrEmpty(cl.asbutton.placement) && cl.asbutton.placement.ToLower() == "inline")
                {
                    if (!string.IsNullOrEmpty(cl.asbutton.renderas) && cl.asbutton.renderas.ToLower() == "button")
                    {
                        if (!string.IsNullOrEmpty(cl.inputhtml.id))
                        {
                            htmlHyperlinks = "<mx:Button id=\"" + cl.inputhtml.id + "\" label=\"\" click=\"navigateToURL(new URLRequest(co." + cl.inputhtml.id + "),'new')\" toolTip=\"\"  textDecoration=\"none\"" + tabIndex + " />";
                            // The id is added to the shared Main.HyperLinksControlIDs list, with
                            // no check for duplicates.
                            Main.HyperLinksControlIDs.Add(cl.inputhtml.id);
                        }
                        else
                            htmlHyperlinks = "<mx:Button label=\"\" click=\"navigateToURL(new URLRequest(co." + cl.inputhtml.id + "),'new')\" toolTip=\"\"  textDecoration=\"none\"" + tabIndex + " />";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(cl.inputhtml.id))
                        {
                            htmlHyperlinks = "<mx:LinkButton id=\"" + cl.inputhtml.id + "\" label=\"\" textDecoration=\"underline\"  click=\"navigateToURL(new URLRequest(co." + cl.inputhtml.id + "),'new')\" useHandCursor=\"true\"" + tabIndex + " />";
                            Main.HyperLinksControlIDs.Add(cl.inputhtml.id);
                        }
                        else
                            htmlHyperlinks = "<mx:LinkButton label=\"\" textDecoration=\"underline\"  click=\"navigateToURL(new URLRequest(co." + cl.inputhtml.id + "),'new')\" useHandCursor=\"true\"" + tabIndex + " />";
                    }
                }
                else if (!string.IsNullOrEmpty(cl.asbutton.placement) && cl.asbutton.placement.ToLower() == "buttonrow")
                {                   
                    // A buttonrow link goes into Main.hyperlinkbuttonrow, overwriting any earlier
                    // one, and this method returns an empty string.
                    if (!string.IsNullOrEmpty(cl.inputhtml.id))
                    {
                        Main.hyperlinkbuttonrow = "<mx:Button id=\"" + cl.inputhtml.id + "\" label=\"\" click=\"navigateToURL(new URLRequest(co." + cl.inputhtml.id + "),'new')\" toolTip=\"\"" + tabIndex + " />";
                        Main.HyperLinksControlIDs.Add(cl.inputhtml.id);
                    }
                    else
                        Main.hyperlinkbuttonrow = "<mx:Button label=\"\" click=\"navigateToURL(new URLRequest(co." + cl.inputhtml.id + "),'new')\" toolTip=\"\"" + tabIndex + " />";
                }
            }
            else
            {
                // With no asbutton settings at all, the link defaults to an underlined LinkButton
                // with a hand cursor.
                if (!string.IsNullOrEmpty(cl.inputhtml.id))
                {
                    htmlHyperlinks = "<mx:LinkButton id=\"" + cl.inputhtml.id + "\" label=\"\" textDecoration=\"underline\"  click=\"navigateToURL(new URLRequest(co." + cl.inputhtml.id + "),'new')\" useHandCursor=\"true\"" + tabIndex + " />";
                    Main.HyperLinksControlIDs.Add(cl.inputhtml.id);
                }
                else
                    htmlHyperlinks = "<mx:LinkButton label=\"\" textDecoration=\"underline\"  click=\"navigateToURL(new URLRequest(co." + cl.inputhtml.id + "),'new')\" useHandCursor=\"true\"" + tabIndex + " />";
            }
            return htmlHyperlinks;
        }

        /// <summary>
        /// Branches the same way as GetHyperlink, but the URL is a literal and the label is the
        /// cell's HTML with its tags removed and then HTML-encoded.
        /// </summary>
        public static string GetStaticHyperlink(cell cl)
        {
            string htmlHyperlinks = string.Empty;
            string tabIndex = cl.inputhtml.tabindex > 0 ? " tabIndex=\"" + cl.inputhtml.tabindex + "\"" : string.Empty;
            string label = TaltanorUtility.HtmlEncode(TaltanorUtility.RemoveHtmlTags(cl.html));
            // The href is escaped for a JavaScript string first and HTML-encoded second, so it
            // fits both the single-quoted script string and the double-quoted attribute that
            // surrounds it.
            string href = TaltanorUtility.HtmlEncode(System.Web.HttpUtility.JavaScriptStringEncode(cl.a.href));
            if (!string.IsNullOrEmpty(cl.asbutton.placement) || !string.IsNullOrEmpty(cl.asbutton.renderas))
            {
                if (!string.IsNullOrEmpty(cl.asbutton.placement) && cl.asbutton.placement.ToLower() == "inline")
                {
                    if (!string.IsNullOrEmpty(cl.asbutton.renderas) && cl.asbutton.renderas.ToLower() == "button")
                    {
                        if (!string.IsNullOrEmpty(cl.inputhtml.id))
                        {
                            htmlHyperlinks = "<mx:Button id=\"" + cl.inputhtml.id + "\" label=\"" + label + "\" click=\"navigateToURL(new URLRequest('" + href + "'),'new')\" toolTip=\"\"  textDecoration=\"none\"" + tabIndex + " />";
                            Main.HyperLinksControlIDs.Add(cl.inputhtml.id);
                        }
                        else
                            htmlHyperlinks = "<mx:Button label=\"" + label + "\" click=\"navigateToURL(new URLRequest('" + href + "'),'new')\" toolTip=\"\"  textDecoration=\"none\"" + tabIndex + " />";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(cl.inputhtml.id))
                        {
                            htmlHyperlinks = "<mx:LinkButton id=\"" + cl.inputhtml.id + "\" label=\"" + label + "\" textDecoration=\"underline\"  click=\"navigateToURL(new URLRequest('" + href + "'),'new')\" useHandCursor=\"true\"" + tabIndex + " />";
                            Main.HyperLinksControlIDs.Add(cl.inputhtml.id);
                        }
                        else
                            htmlHyperlinks = "<mx:LinkButton label=\"" + label + "\" textDecoration=\"underline\"  click=\"navigateToURL(new URLRequest('" + href + "'),'new')\" useHandCursor=\"true\"" + tabIndex + " />";
                    }
                }
                else if (!string.IsNullOrEmpty(cl.asbutton.placement) && cl.asbutton.placement.ToLower() == "buttonrow")
                {                    
                    // As in GetHyperlink, a buttonrow link overwrites Main.hyperlinkbuttonrow, and
                    // the method returns an empty string.
                    if (!string.IsNullOrEmpty(cl.inputhtml.id))
                    {
                        Main.hyperlinkbuttonrow = "<mx:Button id=\"" + cl.inputhtml.id + "\" label=\"" + label + "\" click=\"navigateToURL(new URLRequest('" + href + "'),'new')\" toolTip=\"\"" + tabIndex + " />";
                        Main.HyperLinksControlIDs.Add(cl.inputhtml.id);
                    }
                    else
                        Main.hyperlinkbuttonrow = "<mx:Button label=\"" + label + "\" click=\"navigateToURL(new URLRequest('" + href + "'),'new')\" toolTip=\"\"" + tabIndex + " />";
                }
            }
            else
            {
                // With no asbutton settings, the link defaults to an underlined LinkButton that
                // shows the cell text.
                if (!string.IsNullOrEmpty(cl.inputhtml.id))
                {
                    htmlHyperlinks = "<mx:LinkButton id=\"" + cl.inputhtml.id + "\" label=\"" + label + "\" textDecoration=\"underline\"  click=\"navigateToURL(new URLRequest('" + href + "'),'new')\" useHandCursor=\"true\"" + tabIndex + " />";
                    Main.HyperLinksControlIDs.Add(cl.inputhtml.id);
                }
                else
                    htmlHyperlinks = "<mx:LinkButton label=\"" + label + "\" textDecoration=\"underline\"  click=\"navigateToURL(new URLRequest('" + href + "'),'new')\" useHandCursor=\"true\"" + tabIndex + " />";
            }
            return htmlHyperlinks;
        }
    }
}
