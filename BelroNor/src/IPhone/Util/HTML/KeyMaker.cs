/*
 * Builds sheet element ids by prefixing 'Sheet', so index 2 gives 'Sheet2'.
 */
using TaltanorUtil;

namespace BelroNor.IPhone.Util.HTML {
    public static class KeyMaker {
        public static string SheetID(int index) {
            return "Sheet" + index;
        }
    }
}
