// Feeds the charts from the calculation's data object: each range a chart names, such as
// "Order!$B$2:$B$3", is a key of that object holding a value or an array of values.
function Feeder(co) {
    this.co = co;
}

Feeder.prototype = {
    line: "line",
    bar: "bar",
    column: "column",
    pie: "pie",
    radar: "radar",
    scatter: "scatter",
    label: "label",

    // The values of the ranges, flattened; pie slices carry their labels, scatter points their x.
    getValues: function (categories, ranges, type) {
        var names = this.read(categories);
        if (type == this.label) return names.map(String);
        var numbers = this.read(ranges).map(Number);
        if (type == this.pie) return numbers.map(function (v, i) { return { value: v, label: String(names[i]) }; });
        if (type == this.scatter) return numbers.map(function (v, i) { return { x: Number(names[i]), y: v }; });
        return numbers;
    },

    getCaption: function (address) {
        return this.co[address] != null ? String(this.co[address]) : address;
    },

    // "{1,2,3}" as an array of numbers.
    getConstantArray: function (text) {
        return text.replace(/[{}]/g, "").split(",").map(Number);
    },

    // Minimum, maximum and step of the ranges' values.
    getNormalMinMaxStep: function (ranges, horizontal) {
        return this.minMaxStep(this.getValues("", ranges, this.line));
    },

    // The same for stacked series: the sums at each position count.
    getStackMinMaxStep: function (ranges, horizontal) {
        return this.minMaxStep(this.getColumnStackValuesData([].concat(ranges)).map(function (stack) {
            return stack.reduce(function (sum, v) { return sum + v; }, 0);
        }));
    },

    getDateMinMax: function (ranges) {
        return this.minMaxStep(this.getValues("", ranges, this.line)).slice(0, 2);
    },

    getColumnStackValuesData: function (ranges) {
        var stacks = [], feeder = this;
        ranges.forEach(function (range) {
            feeder.getValues("", range, feeder.column).forEach(function (v, i) {
                (stacks[i] = stacks[i] || []).push(v);
            });
        });
        return stacks;
    },

    getBarStackValuesData: function (ranges, minimum) {
        return this.getColumnStackValuesData(ranges).map(function (stack) {
            var left = minimum;
            return stack.map(function (v) { var bar = { left: left, right: left + v }; left += v; return bar; });
        }).reverse();
    },

    genRadarLabels: function (ranges, fontSize, visible) {
        return this.read(ranges).map(function (v) { return visible ? String(v) : ""; });
    },

    getRadarAxisLabel: function (max, min, step) {
        var labels = [];
        for (var v = min; v <= max && step > 0; v += step) labels.push(String(v));
        return { labels: labels };
    },

    // The chart's embedded player.
    findSWF: function (id) {
        return document.getElementById(id);
    },

    read: function (ranges) {
        var result = [], co = this.co;
        [].concat(ranges).forEach(function (range) {
            var value = co[range];
            if (value instanceof Array) result = result.concat(value); else if (value != null) result.push(value);
        });
        return result;
    },

    minMaxStep: function (values) {
        if (values.length == 0) return [];
        var min = Math.min(0, Math.min.apply(null, values)), max = Math.max.apply(null, values);
        var step = Math.pow(10, Math.floor(Math.log(Math.max(max - min, 1)) / Math.LN10));
        return [Math.floor(min / step) * step, Math.ceil(max / step) * step, step];
    }
};

// A list of chart elements that the chart scripts fill with add() and hand on with me().
function Collection() {
    this.items = [];
}

Collection.prototype.add = function (item) {
    this.items.push(item);
};

Collection.prototype.me = function () {
    return this.items;
};
