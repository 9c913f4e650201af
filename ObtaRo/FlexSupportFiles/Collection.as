package
{
    /**
     * A list of chart elements that the chart scripts fill with add() and hand on with me().
     */
    public class Collection
    {
        private var items:Array = new Array();

        public function add(item:Object):void
        {
            items.push(item);
        }

        public function me():Array
        {
            return items;
        }
    }
}
