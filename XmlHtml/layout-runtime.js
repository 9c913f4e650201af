// Lays out the page's third-party scripts, styles and images from the npm packages of
// package.json in the program folder given as the argument, under the names the page uses.
// Several sources make one file, joined in order.
var fs = require("fs"), path = require("path");
var bin = process.argv[2], yui2 = "yui2/build/", sam = yui2 + "assets/skins/sam/";
var files = {
    "YUI/fonts-min.css": [yui2 + "fonts/fonts-min.css"],
    "YUI/yahoo-dom-event.js": [yui2 + "yahoo-dom-event/yahoo-dom-event.js"],
    "YUI/yahoo-min.js": [yui2 + "yahoo/yahoo-min.js"],
    "YUI/cookie-min.js": [yui2 + "cookie/cookie-min.js"],
    "YUI/cookie-beta-min.js": [yui2 + "cookie/cookie-min.js"],
    "YUI/element-beta-min.js": [yui2 + "element/element-min.js"],
    "YUI/tabview-min.js": [yui2 + "tabview/tabview-min.js"],
    "YUI/container-min.js": [yui2 + "container/container-min.js"],
    "YUI/button-min.js": [yui2 + "button/button-min.js"],
    // The page loads no dragdrop, which the slider needs.
    "YUI/slider-min.js": [yui2 + "dragdrop/dragdrop-min.js", yui2 + "slider/slider-min.js"],
    "YUI/tabview.css": [sam + "tabview.css"],
    "YUI/container.css": [sam + "container.css"],
    "YUI/sprite.png": [sam + "sprite.png"],
    "Calendar/calendar-min.js": [yui2 + "calendar/calendar-min.js"],
    "Calendar/calendar.css": [sam + "calendar.css"],
    "reset_css/reset-min.css": [yui2 + "reset/reset-min.css"],
    "thumb-n.gif": [yui2 + "slider/assets/thumb-n.gif"],
    "thumb-bar.gif": [yui2 + "slider/assets/thumb-bar.gif"],
    "bg-fader.gif": [yui2 + "slider/assets/bg-fader.gif"],
    "bg-v-e.gif": [yui2 + "slider/assets/bg-v-e.gif"],
    "loading.gif": [sam + "loading.gif"],
    "jquery.js": ["jquery/dist/jquery.min.js"],
    // The server pages call YUI().use('json-stringify'), which then needs no download.
    "yui-min.js": ["yui/yui/yui-min.js", "yui/json-stringify/json-stringify-min.js"],
    "chartAssets/OFC/swfobject.js": ["swfobject/index.js"],
    "chartAssets/OFC/json2.js": ["json-js/json2.js"]
};
for (var target in files) {
    var parts = files[target].map(function (source) { return fs.readFileSync(path.join(__dirname, "node_modules", source)); });
    var data = parts.length > 1 ? Buffer.from(parts.join("\n")) : parts[0];
    // The package's CommonJS export throws in a browser.
    if (target == "chartAssets/OFC/swfobject.js") data = Buffer.from(data.toString().replace("module.exports=swfobject;", ""));
    fs.mkdirSync(path.dirname(path.join(bin, target)), { recursive: true });
    fs.writeFileSync(path.join(bin, target), data);
}
