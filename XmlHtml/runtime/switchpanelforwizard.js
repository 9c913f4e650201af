// The wizard's Next and Back: shows the sheet toId in place of fromId.
function switch_panel(fromId, toId) {
    document.getElementById(fromId).style.display = "none";
    document.getElementById(toId).style.display = "block";
    document.getElementById("panelidz").value = toId.replace("panel", "");
    SelectFirstControl(toId);
}
