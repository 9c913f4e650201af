package wizard.controls
{
    import mx.containers.VBox;

    /**
     * One step of the wizard: a sheet with its title.
     */
    public class WizardItem extends VBox
    {
        [Bindable]
        public var title:String;
    }
}
