// The functions that every page calls: moving between fields with the arrow keys, the rating
// stars and a chart that could not be drawn. It also makes the tabs of the tabs page.

// The fields name the field below and above them in their downkey and upkey attributes.
function onEnterPress(id) {
    var e = window.event || onEnterPress.caller.arguments[0];
    var field = document.getElementById(id);
    if (!e || !field) return;
    var key = e.keyCode == 40 ? "downkey" : e.keyCode == 38 ? "upkey" : null;
    var next = key && document.getElementById(field.getAttribute(key));
    if (next) {
        next.focus();
        if (e.preventDefault) e.preventDefault();
    }
}

// The stars starPrefix1 to starPrefix + value are set, the rest up to total are not.
function SetRatingStart(value, total, inputId, starPrefix) {
    var stars = parseInt(value, 10) || 0;
    document.getElementById(inputId).value = value;
    for (var i = 1; i <= total; i++) {
        var star = document.getElementById(starPrefix + i);
        if (star) star.className = i <= stars ? "starActive" : "starComplete";
    }
}

function exHandler(chartId) {
    var chart = document.getElementById(chartId);
    if (chart) chart.innerHTML = "The chart cannot be shown, please simplify the chart data.";
}

if (document.getElementById("demo")) new YAHOO.widget.TabView("demo");
