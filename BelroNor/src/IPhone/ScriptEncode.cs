/*
 * Enumerates script encoding modes: None, Asp and Html.
 */
using TaltanorUtil;

namespace BelroNor.IPhone {
    public enum ScriptEncode {
        None,
        Asp,
        Html
    }
}
