/*
 * Enumerates script placement choices: External, Inline and DocReady.
 */
namespace BelroNor.IPhone.Helper.Html {
    public enum ScriptPlace {
        External,
        Inline,
        DocReady
    }
}
