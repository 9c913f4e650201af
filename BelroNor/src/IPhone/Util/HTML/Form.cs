/*
 * Emits the opening and closing of the post form formc, shaped for the framework chosen in
 * AppContext. For iWebKit, Begin also writes every hidden field and rewrites a mailto xl_target
 * into an encrypted xl_target2 field plus an xl_type marker. Begin and End must run under the same
 * framework setting so their wrapper tags pair up.
 */
namespace BelroNor.IPhone.Util.HTML
{
    using System.Collections.Generic;
    using System.Text;
    using BelroNor.Model;

    /// <summary>
    /// Form Generator
    /// </summary>
    public static class Form
    {
        /// <summary>
        /// 回傳Form的Header
        /// </summary>
        /// <param name="hidden">隱藏欄位</param>
        /// <returns></returns>
        public static string Begin(hiddenfields hidden, string strSubmitUrl)
        {
            switch (AppContext.FrameWork)
            {
                case MobileWebFramework.JQTouch:
                    // The hidden fields are not used in this branch.
                    return string.Format("<div><form id=\"formc\" name=\"formc\" method=\"post\" action=\"{0}\"></div>", strSubmitUrl);
                case MobileWebFramework.IWebKit:
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("<form id=\"formc\" name=\"formc\" method=\"post\" action=\"{0}\"><div id=\"wrapper\">", strSubmitUrl);
                    foreach (hiddenfield hd in hidden)
                    {
                        // The id is matched ignoring case; every other field is written unchanged.
                        if (hd.id.ToLower().Equals("xl_target"))
                        {
                           if (hd.value.ToLower().StartsWith("mailto:"))
                           {
                               // "mailto:x" becomes "x" before it is encrypted.
                               string pureValue = hd.value.Remove(0, "mailto:".Length);
                               pureValue = TaltanorUtil.AsymmCrypto.Encrypt(pureValue);
                               // This changes the caller's hiddenfield objects in place. If Begin
                               // runs again, the value has no mailto prefix, so it is written as
                               // it stands.
                               hd.value = pureValue;
                               hd.name = "xl_target2";
                               sb.AppendLine("<input type='hidden' name='xl_type' value='smartphone' />");
                           }
                        }

                        // Values are placed between single quotes without escaping.
                        sb.AppendLine(string.Format("<input type='hidden' id='{0}' name='{1}' value='{2}' />", hd.id, hd.name, hd.value));
                    }

                    return sb.ToString();
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 回傳Form的結尾
        /// </summary>
        /// <returns></returns>
        public static string End()
        {
            switch (AppContext.FrameWork)
            {
                case MobileWebFramework.JQTouch:
                     return "<div></form></div>";
                case MobileWebFramework.IWebKit:
                    return "</div></form>";
                default:
                    return string.Empty;
            }

        }
    }
}
