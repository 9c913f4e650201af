package com.taltanor
{
    import mx.containers.HBox;

    /**
     * The box of a required radio button group: a validator reads its value, the group's selection.
     */
    public class ValidatingHBox extends HBox
    {
        [Bindable]
        public var value:Object;
    }
}
