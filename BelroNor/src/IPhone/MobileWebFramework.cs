/*
 * UI frameworks HomeNav can target. None, or any unhandled value, makes it emit an empty string.
 */
namespace BelroNor.IPhone {
    public enum MobileWebFramework {
        None,
        JQTouch,
        IWebKit
    }
}
