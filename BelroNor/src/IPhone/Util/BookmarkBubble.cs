/*
 * Process-wide settings for a bookmark prompt, held in static fields that start with defaults.
 * EmitCustomization turns them into JavaScript assignments on an object named bubble. Any change
 * made through a setter applies to every later emission.
 */
using System;
using System.Text;

namespace BelroNor.IPhone.Util
{
    public static class BookmarkBubble
    {
        private static bool _enabled = true;
        private static bool _customized = false;

        //delay the pop up.
        private static int _delayDuration = 1000;
        private static int _dismiss_limit = 2;

        //自動消失時間 in milliseconds
        private static int _autoHideTimeout = 15000; 
        /// <summary>
        /// Stored with its own single quotes. Text strips all quotes and wraps the result again, so
        /// the default and an unquoted value both come out as one quoted string.
        /// </summary>
        private static string _text = "'Bookmark this calculator on your phone: '";


        public static bool Enabled{ get { return _enabled; } set { _enabled = value; } }
        public static bool Customized { get { return _customized; } set { _customized = value; } }
        public static int DelayDuration { get { return _delayDuration; } set { _delayDuration = value; } }
        public static int DismissLimit { get { return _dismiss_limit; } set { _dismiss_limit = value; } }
        public static int AutoHideTimeout { get { return _autoHideTimeout; } set { _autoHideTimeout = value; } }
        /// <summary>
        /// Setting It's "ok" yields 'Its ok'. Removing every quote keeps the value from ending the
        /// JavaScript literal early.
        /// </summary>
        public static string Text { get { return "'" + _text.Replace("'", "").Replace("\"", "") + "'"; } set { _text = value; } }


        public static string EmitCustomization()
        {
            StringBuilder sb = new StringBuilder();

            // bool.ToString gives True or False, which is lowered to JavaScript's true or false.
            sb.AppendLine(" bubble.ENABLED = " + Enabled.ToString().ToLower() + "; ");
            sb.AppendLine(" bubble.DELAY = " + DelayDuration + "; ");
            sb.AppendLine(" bubble.NUMBER_OF_TIMES_TO_DISMISS = " + DismissLimit + "; ");
            sb.AppendLine(" bubble.TIME_UNTIL_AUTO_DESTRUCT = " + AutoHideTimeout + "; ");
            sb.AppendLine(" bubble.TEXT = " + Text + "; ");

            return sb.ToString();
        }

    }
}
