package com.taltanor
{
    import mx.containers.GridItem;

    /**
     * A cell of a sheet's grid: it clips what overflows the cell's width.
     */
    public class TaltanorGridItem extends GridItem
    {
        public function TaltanorGridItem()
        {
            super();
            clipContent = true;
            horizontalScrollPolicy = "off";
            verticalScrollPolicy = "off";
        }
    }
}
