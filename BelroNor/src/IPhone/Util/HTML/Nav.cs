/*
 * Navigation button choices for toolbars. HomeNav passes HOME.
 */
using TaltanorUtil;

namespace BelroNor.IPhone.Util.HTML {
    public enum Nav { HOME, BACK }
}
