/*
 * Submit modes that AppContext.Init chooses from wholeformsubmit and whether an xl_target hidden
 * field exists.
 */
using TaltanorUtil;

namespace BelroNor.IPhone
{
    public enum SubmitType
    {
        None,
        Demo,
        Free,
        Advanced
    }
}
