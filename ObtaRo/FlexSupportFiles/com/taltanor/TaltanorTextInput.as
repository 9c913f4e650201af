package com.taltanor
{
    import flash.events.FocusEvent;
    import mx.controls.TextInput;

    /**
     * A cell's text input: it selects its text when it gets the focus, as the page's inputs do.
     */
    public class TaltanorTextInput extends TextInput
    {
        public function TaltanorTextInput()
        {
            super();
            addEventListener(FocusEvent.FOCUS_IN, function(event:FocusEvent):void { selectionBeginIndex = 0; selectionEndIndex = text.length; });
        }
    }
}
