package
{
    /**
     * Feeds the charts from the calculation's data object: each range a chart names, such as
     * "Order!$B$2:$B$3", is a key of that object holding a value or an array of values.
     */
    public class Feeder
    {
        public const line:String = "line";
        public const bar:String = "bar";
        public const column:String = "column";
        public const pie:String = "pie";
        public const radar:String = "radar";
        public const scatter:String = "scatter";
        public const label:String = "label";

        private var co:Object;

        public function Feeder(co:Object)
        {
            this.co = co;
        }

        /** The values of the ranges, flattened; pie slices carry their labels, scatter points their x. */
        public function getValues(categories:Object, ranges:Object, type:String, extra:Object = null):Array
        {
            var values:Array = read(ranges);
            if (type == label) return read(categories).map(function(v:*, i:int, a:Array):String { return String(v); });
            var numbers:Array = values.map(function(v:*, i:int, a:Array):Number { return Number(v); });
            var names:Array = read(categories);
            if (type == pie)
                return numbers.map(function(v:Number, i:int, a:Array):Object { return { value: v, label: String(names[i]) }; });
            if (type == scatter)
                return numbers.map(function(v:Number, i:int, a:Array):Object { return { x: Number(names[i]), y: v }; });
            return numbers;
        }

        public function getCaption(address:String):String
        {
            return co[address] != null ? String(co[address]) : address;
        }

        /** "{1,2,3}" as an array of numbers. */
        public function getConstantArray(text:String):Array
        {
            return text.replace(/[{}]/g, "").split(",").map(function(v:*, i:int, a:Array):Number { return Number(v); });
        }

        /** Minimum, maximum and step of the ranges' values. */
        public function getNormalMinMaxStep(ranges:Object, horizontal:Boolean = false):Array
        {
            return minMaxStep(getValues("", ranges, line));
        }

        /** The same for stacked series: the sums at each position count. */
        public function getStackMinMaxStep(ranges:Object, horizontal:Boolean = false):Array
        {
            return minMaxStep(stackSums(ranges));
        }

        public function getDateMinMax(ranges:Object):Array
        {
            var bounds:Array = minMaxStep(getValues("", ranges, line));
            return bounds.length > 0 ? [bounds[0], bounds[1]] : bounds;
        }

        public function getColumnStackValuesData(ranges:Array):Array
        {
            var stacks:Array = new Array();
            for each (var range:Object in ranges)
            {
                var values:Array = getValues("", range, column);
                for (var i:int = 0; i < values.length; i++)
                {
                    if (stacks[i] == null) stacks[i] = new Array();
                    stacks[i].push(values[i]);
                }
            }
            return stacks;
        }

        public function getBarStackValuesData(ranges:Array, minimum:Number):Array
        {
            return getColumnStackValuesData(ranges).map(function(stack:Array, i:int, a:Array):Object {
                var left:Number = minimum, bars:Array = new Array();
                for each (var v:Number in stack) { bars.push({ left: left, right: left + v }); left += v; }
                return bars;
            }).reverse();
        }

        public function genRadarLabels(ranges:Object, fontSize:String, visible:Boolean):Array
        {
            return read(ranges).map(function(v:*, i:int, a:Array):String { return visible ? String(v) : ""; });
        }

        public function getRadarAxisLabel(max:Number, min:Number, step:Number):Object
        {
            var labels:Array = new Array();
            for (var v:Number = min; v <= max && step > 0; v += step) labels.push(String(v));
            return { labels: labels };
        }

        private function read(ranges:Object):Array
        {
            var result:Array = new Array();
            for each (var range:Object in (ranges is Array ? ranges : [ranges]))
            {
                var value:Object = co[range];
                if (value is Array) result = result.concat(value); else if (value != null) result.push(value);
            }
            return result;
        }

        private function stackSums(ranges:Object):Array
        {
            var sums:Array = new Array();
            for each (var stack:Array in getColumnStackValuesData(ranges is Array ? ranges as Array : [ranges]))
            {
                var sum:Number = 0;
                for each (var v:Number in stack) sum += v;
                sums.push(sum);
            }
            return sums;
        }

        private function minMaxStep(values:Array):Array
        {
            if (values.length == 0) return [];
            var min:Number = Math.min(0, Math.min.apply(null, values));
            var max:Number = Math.max.apply(null, values);
            var step:Number = Math.pow(10, Math.floor(Math.log(Math.max(max - min, 1)) / Math.LN10));
            return [Math.floor(min / step) * step, Math.ceil(max / step) * step, step];
        }
    }
}
