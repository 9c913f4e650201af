package com.taltanor
{
    import flash.events.MouseEvent;
    import flash.net.URLRequest;
    import flash.net.navigateToURL;
    import mx.controls.LinkButton;

    /**
     * A hyperlink whose label and address the calculation sets (Href), opened in a new window.
     */
    public class CustomLinkButton extends LinkButton
    {
        public var Href:String;

        public function CustomLinkButton()
        {
            super();
            addEventListener(MouseEvent.CLICK, function(event:MouseEvent):void { if (Href) navigateToURL(new URLRequest(Href), "_blank"); });
        }
    }
}
