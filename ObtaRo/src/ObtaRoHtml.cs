/*
 * Turns one spreadsheet cell into Flex MXML markup. Read-only text inputs become a Text control,
 * and other cell HTML is reduced to plain text shown as a link area or a Text control, followed by
 * markup for any images. As side effects, image sources are collected in Main.lstimages and the
 * raw cell HTML is appended to Main.emailtemplate. GetImageWidth pulls the width out of an img tag
 * and leaves the name and height it found in static fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoHtml
    {
        /// <summary>
        /// These are shared across calls, and GetImageWidth overwrites them on each call while
        /// returning only the width.
        /// </summary>
        private static string imgname = string.Empty;
        private static string width = string.Empty;
        private static string height = string.Empty;
        
        public static string GetHtmlData(cell cl)
        {
            StringBuilder innerHtml = new StringBuilder();
            try
            {
                //for textboxs and textareas
                if (!(string.IsNullOrEmpty(cl.inputhtml.type)) && string.IsNullOrEmpty(cl.html))
                {
                    // Read-only text boxes become static text holding the encoded value and return
                    // at once, so the link, image and email-template steps are skipped for them.
                    if ((cl.inputhtml.type.ToLower() == "text") && cl.inputhtml.@readonly == "readonly")
                    {
                        string id = string.IsNullOrEmpty(cl.inputhtml.id) ? "" : " id = \"" + cl.inputhtml.id + "\"";
                        string name = string.IsNullOrEmpty(cl.inputhtml.name) ? "" : " name = \"" + cl.inputhtml.name + "\"";
                        string styleName = string.IsNullOrEmpty(cl.@class) ? "" : " styleName = \"" + cl.@class + "\"";
                        innerHtml.AppendLine("<mx:Text " + id + name + styleName + " width=\"100%\" htmlText=\""+ TaltanorUtil.TaltanorUtility.HtmlEncode(cl.inputhtml.value) +"\"/>");
                        return innerHtml.ToString();
                    }
                }
                string strHtmlWithOutTags = string.Empty;

                if (!string.IsNullOrEmpty(cl.html))
                {
                    // Line breaks become &#13; and non-breaking spaces become plain spaces before
                    // the tags are stripped.
                    strHtmlWithOutTags = TaltanorUtil.TaltanorUtility.RemoveHtmlTags(cl.html.Replace("<br />", "&#13;").Replace("&nbsp;", " ").Replace("\n ", ""));
                }
                if (strHtmlWithOutTags.Trim().Length > 0)
                {

                    // With a link, the text goes into a non-editable TextArea that opens the href
                    // in a new window on click, and the tooltip falls back to the href. Curly
                    // braces are escaped because in an MXML attribute they would start a binding
                    // expression.
                    if (cl.a.href != null)
                    {
                        string styleName = " styleName=\"" + cl.@class + "\"";
                        string strToolTip = cl.tooltip == null ? cl.a.href : cl.tooltip;
                        innerHtml.AppendLine("<mx:TextArea buttonMode=\"true\" useHandCursor=\"true\" mouseChildren=\"false\"  textDecoration=\"none\" verticalScrollPolicy=\"off\" horizontalScrollPolicy=\"off\"" + styleName + " borderStyle=\"none\" paddingLeft=\"0\" paddingRight=\"0\" width=\"100%\" height=\"100%\" editable=\"false\" tabEnabled=\"false\" click=\"navigateToURL(new URLRequest('" + TaltanorUtil.TaltanorUtility.HtmlEncode(System.Web.HttpUtility.JavaScriptStringEncode(cl.a.href)) + "'),'new')\" toolTip=\"" + TaltanorUtil.TaltanorUtility.HtmlEncode(strToolTip) + "\"  text=\"" + EncodeAttributeText(strHtmlWithOutTags).Replace("{", "\\{").Replace("}", "\\}") + "\" />");
                    }
                    else if (!(strHtmlWithOutTags.Contains("{") || strHtmlWithOutTags.Contains("}")))
                        innerHtml.AppendLine("<mx:Text width=\"100%\" htmlText=\"" + EncodeAttributeText(strHtmlWithOutTags) + "\"/>");
                }

                //handle image
                if (cl.html.Contains("img src"))
                {
                    List<FlexImage> objImageCollection = XmlParser.GetImages(cl.html);
                    if (objImageCollection.Count > 1)
                    {
                        TaltanorError.WriteErrorEntry(null, "Images can be misplaced as they have common cell.", "warning");
                    }
                    // Each image takes the cell link as its target, is recorded in Main.lstimages
                    // and is emitted after any text.
                    foreach (FlexImage img in objImageCollection)
                    {
                        if (cl.a.href != null)
                        {
                            img.NavigateUrl = cl.a.href;
                        }
                        Main.lstimages.Add(img.Source);
                        innerHtml.AppendLine(img.ToString());
                    }
                }

                Main.emailtemplate.AppendLine(cl.html);
            }
            catch (Exception ex)
            {
                // On any failure the cell is logged as a warning and its partial markup is
                // discarded.
                TaltanorError.WriteErrorEntry(cl, ex.ToString(), "warning");
                return string.Empty;
            }
            return innerHtml.ToString();
        }

        /// <summary>
        /// Only quotes and less-than signs are escaped, so entities such as the &amp;#13; line
        /// breaks added above pass into the attribute unchanged.
        /// </summary>
        private static string EncodeAttributeText(string text)
        {
            return text.Replace("\"", "&quot;").Replace("<", "&lt;");
        }

        public static string GetImageWidth(string contents)
        {
            // Reads from the first "img" up to the next slash, splits on quotes, "src", "=" and
            // newlines, then takes the token after each keyword. For "<img src='a.png' width='40'
            // />" the tokens begin "img ", "a.png", " width", "40", so imgname becomes "a.png" and
            // "40" is returned.
            int startindex = contents.IndexOf("img");
            int endindex = contents.IndexOf("/", startindex);
            string instr = contents.Substring(startindex, (endindex - startindex));
            string[] strarr = instr.Split(new string[] { "'", "src", "=", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strarr.Length; i++)
            {

                if (strarr[i].Trim().ToLower() == "img")
                {
                    imgname = strarr[i + 1].Trim();
                }
                else if (strarr[i].Trim().ToLower() == "height")
                {
                    height = strarr[i + 1].Trim();
                }
                else if (strarr[i].Trim().ToLower() == "width")
                {
                    width = strarr[i + 1].Trim();
                    // Getting the width of the image is all we need.
                    return width;
                }
            }
            return string.Empty;
        }

    }
}
