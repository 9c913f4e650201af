/*
 * Writes the wizard's button captions as x:Label elements, one per line, taking each non-empty
 * text from wb.texts in a fixed order: finish, cancel, next, previous, reset, update, print. A
 * caption that is null or empty produces no element at all, and the text is inserted exactly as
 * given.
 */
using System;
using System.Text;

namespace ObtaRo.Util
{
    public static class WizardHelper
    {
        /// <summary>
        /// The workbook is passed by ref but only read here.
        /// </summary>
        public static string GetLabelString(ref TaltanorUtil.workbook wb)
        {
            StringBuilder str = new StringBuilder();
            if (!String.IsNullOrEmpty(wb.texts.finish))
                str.AppendFormat("<x:LabelFinish>{0}</x:LabelFinish>", wb.texts.finish).AppendLine();

            if (!String.IsNullOrEmpty(wb.texts.cancel))
                str.AppendFormat("<x:LabelCancel>{0}</x:LabelCancel>", wb.texts.cancel).AppendLine();

            if (!String.IsNullOrEmpty(wb.texts.next))
                str.AppendFormat("<x:LabelNext>{0}</x:LabelNext>", wb.texts.next).AppendLine();

            if (!String.IsNullOrEmpty(wb.texts.previous))
                str.AppendFormat("<x:LabelPrevious>{0}</x:LabelPrevious>", wb.texts.previous).AppendLine();

            if (!String.IsNullOrEmpty(wb.texts.reset))
                str.AppendFormat("<x:LabelReset>{0}</x:LabelReset>", wb.texts.reset).AppendLine();

            if (!string.IsNullOrEmpty(wb.texts.update))
                str.AppendFormat("<x:LabelUpdate>{0}</x:LabelUpdate>", wb.texts.update).AppendLine();

            if (!string.IsNullOrEmpty(wb.texts.print))
                str.AppendFormat("<x:LabelPrint>{0}</x:LabelPrint>", wb.texts.print).AppendLine();


            return str.ToString();
        }
    }
}
