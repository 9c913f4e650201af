/*
 * Builds the background attribute text for generated markup from workbook and worksheet settings,
 * and turns a workbook colour into 0x form. Both GetBackgroundImageOrColor overloads map the
 * background mode to one of three image attribute sets. Both also add each image path once to the
 * shared Main.lstimages list. The workbook and worksheet overloads combine colour and image
 * differently.
 */
using System;
using System.Linq;
using TaltanorUtil;

namespace ObtaRo
{
    public class ObtaRoBackground
    {

        /// <summary>
        /// Later steps overwrite earlier ones, so the result is a single attribute set. A colour
        /// set gives only backgroundColor. Otherwise an image gives only its image attributes.
        /// Otherwise the result is backgroundColor 0xFFFFFF. The image path is still added to
        /// Main.lstimages even when the colour wins.
        /// </summary>
        public static string GetBackgroundImageOrColor(TaltanorUtil.workbook wb)
        {
                        string isbackgroundmodebgimage = string.Empty;

            if (!string.IsNullOrEmpty(wb.backgroundcolor))
            {
                isbackgroundmodebgimage = " backgroundColor = \"" + wb.backgroundcolor + "\"";
            }
            else {
                isbackgroundmodebgimage = " backgroundColor = \"0xFFFFFF\"";
            }
               

            if (!string.IsNullOrEmpty(wb.backgroundimage))
            {

                // The mode is compared in lower case. A missing mode falls into the centre branch,
                // and so does any value other than stretch or repeat.
                string _backgroundmode = !string.IsNullOrEmpty(wb.backgroundmode) ? wb.backgroundmode.ToLower() : "center";
                string _backgroundsize = " backgroundSize=\"100%\"";

                if (_backgroundmode == "stretch")
                {
                    isbackgroundmodebgimage = " backgroundImage=\"@Embed('" + wb.backgroundimage + "')\"" + _backgroundsize;
                }
                else if (_backgroundmode == "repeat")
                {
                    isbackgroundmodebgimage = " backgroundImage=\"@Embed('" + wb.backgroundimage + "')\" styleName=\"bgRepeat\"";
                }
                else
                {
                    isbackgroundmodebgimage = " backgroundImage=\"@Embed('" + wb.backgroundimage + "')\" styleName=\"bgCenter\"";
                }
                // The Contains check keeps each path in the shared list only once, however many
                // workbooks or sheets name it.
                if (!Main.lstimages.Contains(wb.backgroundimage))
                {
                    Main.lstimages.Add(wb.backgroundimage);
                }
            }

            if (!string.IsNullOrEmpty(wb.backgroundcolor))
            {
                isbackgroundmodebgimage = " backgroundColor=\"" + wb.backgroundcolor + "\"";
            }

            return isbackgroundmodebgimage;
        }

        /// <summary>
        /// Worksheet background. The colour branch runs last and appends a backgroundColor
        /// attribute, which defaults to white, to any image attributes.
        /// </summary>
        public static string GetBackgroundImageOrColor(TaltanorUtil.worksheet ws)
        {
            string isbackgroundmodebgimage = string.Empty;
            if (!string.IsNullOrEmpty(ws.backgroundimage))
            {
                string _backgroundmode = !string.IsNullOrEmpty(ws.backgroundmode) ? ws.backgroundmode.ToLower() : "center";
                string _backgroundsize = " backgroundSize=\"100%\"";

                if (_backgroundmode == "stretch")
                {
                    isbackgroundmodebgimage = " backgroundImage=\"@Embed('" + ws.backgroundimage + "')\"" + _backgroundsize;
                }
                else if (_backgroundmode == "repeat")
                {
                    isbackgroundmodebgimage = " backgroundImage=\"@Embed('" + ws.backgroundimage + "')\" styleName=\"bgRepeat\"";
                }
                else
                {
                    isbackgroundmodebgimage = " backgroundImage=\"@Embed('" + ws.backgroundimage + "')\" styleName=\"bgCenter\"";
                }
                if (!Main.lstimages.Contains(ws.backgroundimage))
                {
                    Main.lstimages.Add(ws.backgroundimage);
                }
            }

            if (!string.IsNullOrEmpty(ws.backgroundcolor))
            {
                isbackgroundmodebgimage += " backgroundColor=\"" + ws.backgroundcolor + "\"";
            }
            else
            {
                isbackgroundmodebgimage += " backgroundColor=\"#FFFFFF\"";
            }


            return isbackgroundmodebgimage;
        }

        /// <summary>
        /// Converts the workbook colour to 0x hex form. "#FF0000" becomes "0xFF0000", "FF0000" gets
        /// the prefix inserted, "0xFF0000" is kept, and an empty or null colour gives 0xFFFFFF.
        /// Replace swaps every '#', and a "0x" anywhere in the text counts as already prefixed.
        /// </summary>
        public static string WorkBookBGColor(TaltanorUtil.workbook wb)
        {
            string wbbgcolor = "0xFFFFFF";
            if (!string.IsNullOrEmpty(wb.backgroundcolor))
            {
                if (wb.backgroundcolor.Contains("#"))
                    wbbgcolor = wb.backgroundcolor.Replace("#", "0x");
                else {
                    if(!wb.backgroundcolor.Contains("0x"))
                     wbbgcolor = wb.backgroundcolor.Insert(0, "0x");
                }
            }
            return wbbgcolor;
        }
    }
}
