/* Asks iPhone users, a few times at most, to add the page to their home screen. */
var bubble = { ENABLED: true, DELAY: 1000, NUMBER_OF_TIMES_TO_DISMISS: 2, TIME_UNTIL_AUTO_DESTRUCT: 15000, TEXT: 'Bookmark this calculator on your phone: ' };
document.addEventListener("DOMContentLoaded", function () {
    var key = "bookmarkBubbleDismissed", shown = parseInt(localStorage.getItem(key) || "0", 10);
    if (!bubble.ENABLED || navigator.standalone || !/iPhone|iPod|iPad/.test(navigator.userAgent) || shown >= bubble.NUMBER_OF_TIMES_TO_DISMISS) return;
    setTimeout(function () {
        var div = document.createElement("div");
        div.style.cssText = "position:fixed;bottom:10px;left:10px;right:10px;padding:10px;background:#ffc;border:1px solid #999;border-radius:8px;";
        div.appendChild(document.createTextNode(bubble.TEXT + "tap Share, then Add to Home Screen."));
        div.onclick = function () { div.parentNode.removeChild(div); localStorage.setItem(key, String(shown + 1)); };
        document.body.appendChild(div);
        setTimeout(div.onclick, bubble.TIME_UNTIL_AUTO_DESTRUCT);
    }, bubble.DELAY);
}, false);
