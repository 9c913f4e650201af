package wizard.controls
{
    import flash.events.Event;
    import flash.events.MouseEvent;
    import mx.collections.ArrayCollection;
    import mx.containers.HBox;
    import mx.containers.VBox;
    import mx.containers.ViewStack;
    import mx.controls.Button;
    import mx.controls.Image;
    import mx.controls.Label;

    /**
     * Shows the sheets one at a time, with Previous and Next, and the form's buttons on the last
     * step. Each onX function is called with the button's click event; onValidate(step) decides
     * whether Next may leave a step.
     */
    public class Wizards extends VBox
    {
        [Bindable] public var dataProvider:ArrayCollection;
        public var onReset:Function;
        public var onUpdate:Function;
        public var onFinish:Function;
        public var onPrint:Function;
        public var onValidate:Function;
        public var bgColor:uint = 0xeaeae8;
        public var ShowLogo:Boolean = false;
        public var LabelNext:String = "Next";
        public var LabelPrevious:String = "Previous";
        public var LabelFinish:String = "Finish";
        public var LabelCancel:String;
        public var LabelReset:String;
        public var LabelUpdate:String;
        public var LabelPrint:String;

        private var steps:ViewStack = new ViewStack();
        private var title:Label = new Label();
        private var buttons:HBox = new HBox();

        public function get selectedIndex():int
        {
            return steps.selectedIndex;
        }

        public function set selectedIndex(value:int):void
        {
            showStep(value);
        }

        override protected function createChildren():void
        {
            super.createChildren();
            setStyle("backgroundColor", bgColor);
            addChild(title);
            steps.percentWidth = 100;
            for each (var item:WizardItem in dataProvider) steps.addChild(item);
            addChild(steps);
            addChild(buttons);
            showStep(0);
        }

        private function showStep(index:int):void
        {
            steps.selectedIndex = index;
            title.text = WizardItem(steps.selectedChild).title;
            buttons.removeAllChildren();
            if (index > 0) addButton(LabelPrevious, function(e:MouseEvent):void { showStep(index - 1); });
            if (index < steps.numChildren - 1)
                addButton(LabelNext, function(e:MouseEvent):void { if (onValidate == null || onValidate(index)) showStep(index + 1); });
            if (LabelReset != null) addButton(LabelReset, onReset);
            if (LabelUpdate != null) addButton(LabelUpdate, onUpdate);
            if (index == steps.numChildren - 1)
            {
                if (LabelPrint != null && onPrint != null) addButton(LabelPrint, onPrint);
                if (onFinish != null) addButton(LabelFinish, onFinish);
            }
            if (ShowLogo)
            {
                var logo:Image = new Image();
                logo.source = "powered-by-fenlavik_small.png";
                buttons.addChild(logo);
            }
            dispatchEvent(new Event(Event.CHANGE));
        }

        private function addButton(label:String, click:Function):void
        {
            if (click == null) return;
            var button:Button = new Button();
            button.label = label;
            button.addEventListener(MouseEvent.CLICK, click);
            buttons.addChild(button);
        }
    }
}
