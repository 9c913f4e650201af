/*
 * Chooses the view renderer for a device type, matching case-insensitively. Only iphone is
 * recognized; anything else yields null, and a null type throws.
 */
namespace BelroNor
{
    using System;

    public static class MobileController
    {
        #region "Public Methods"

        public static IMobile GetView(string devicetype)
        {
            devicetype = devicetype.ToUpper();
            switch (devicetype)
            {
                case "IPHONE":
                    return new BelroNor.IPhone.ViewManager();
                default:
                    return null;
            }
        }

        #endregion
    }
}
