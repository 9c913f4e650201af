/*
 * Chooses the text of a generated wrapperSubmit handler from three flags: validation gates the
 * call, and captcha takes precedence over submit.
 */
namespace ObtaRo.Util
{
    public static class SubmitHandlerHelper
    {
        /// <summary>
        /// With validation on, no other flag validates only, submit alone validates then submits,
        /// and captcha validates then opens the popup. With validation off, submit alone submits
        /// and captcha opens the popup; with neither, it returns null.
        /// </summary>
        public static string GenWrapperScript(bool bValidatingField,bool bSubmit,bool bCaptcha)
        {
            string strWrapper=null;
            if (bValidatingField)
            {
                if (!bSubmit && !bCaptcha)
                {
                    strWrapper = "[Bindable] private function wrapperSubmit(evt:Event):void{validateAllFields();}\n";
                }
                else if (bSubmit && !bCaptcha)
                {
                    strWrapper = "[Bindable] private function wrapperSubmit(evt:Event):void{if(validateAllFields())submit_form();}\n";
                }
                else if (bCaptcha)
                {
                    strWrapper = "[Bindable] private function wrapperSubmit(evt:Event):void{if(validateAllFields()){captcha_popup();}}\n";
                }
            }
            else
            {
                if (bSubmit && !bCaptcha)
                {
                    strWrapper = "[Bindable] private function wrapperSubmit(evt:Event):void{submit_form();}\n";
                }
                else if(bCaptcha)
                {
                    strWrapper = "[Bindable] private function wrapperSubmit(evt:Event):void{captcha_popup();}\n";
                }

            }
            return strWrapper;

        }
    }
}
