/*
 * Lists four ways a control can be wrapped: Table, Div, Span or None.
 */
using System;

namespace TaltanorUtil
{
    public enum ControlWrappingMode
    {
        Table,
        Div,
        Span,
        None
    }
}
