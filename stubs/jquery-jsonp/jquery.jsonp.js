/*
 * Stand-in for the jQuery JSONP plugin 2.1.3, which no package registry serves. It is laid out as
 * livedata/jquery.jsonp-2.1.3.min.js. jQuery.jsonp takes the url, callbackParameter and success
 * that the page's live data script passes, and hands them on to jQuery.ajax's own JSONP.
 */
(function ($) {
    $.jsonp = function (options) {
        return $.ajax({ url: options.url, dataType: "jsonp", jsonp: options.callbackParameter, success: options.success });
    };
})(jQuery);
