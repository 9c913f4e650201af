using System;

namespace TaltanorUtil
{
    /// <summary>
    /// Lets code that cannot reach TaltanorError hand its entries on to whatever collector is set.
    /// </summary>
    public static class TaltanorErrorRedirect
    {
        public delegate void WriteErrorEntryType(cell cll, string errormsg, string errortype);

        public static WriteErrorEntryType WriteErrorEntryFunction;

        public static void WriteErrorEntry(cell cll, string errormsg, string errortype)
        {
            if (WriteErrorEntryFunction != null)
            {
                WriteErrorEntryFunction(cll, errormsg, errortype);
            }
        }
    }
}
