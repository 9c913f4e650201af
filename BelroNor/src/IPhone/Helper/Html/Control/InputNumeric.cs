/*
 * Text input whose Type is set to 'number' on construction.
 */
using System;
using TaltanorUtil;

namespace BelroNor.IPhone.Helper.Html.Control {
    internal class InputNumeric : InputText {
        public InputNumeric() {
            Type = "number";
        }
    }
}
