// Included into MainForm.mxml: the up and down arrow keys move the focus through a sheet's grid
// like shift-tab and tab.
import mx.managers.IFocusManagerComponent;

private function HandleGridKeyNavigation(event:KeyboardEvent):void
{
    if (event.keyCode != Keyboard.UP && event.keyCode != Keyboard.DOWN) return;
    var next:IFocusManagerComponent = focusManager.getNextFocusManagerComponent(event.keyCode == Keyboard.UP);
    if (next != null) next.setFocus();
}
