/*
 * Accumulates the parts of an HTML body element (class, inline style, onload and onunload script,
 * inner content) and renders them as one tag. Load and unload commands are concatenated in call
 * order with no separator, so each appended command has to end with its own terminator such as a
 * semicolon.
 */
using System.Linq;
using System.Text;
using TaltanorUtil;
using BelroNor.Util;

namespace BelroNor.IPhone.Helper.Html {
    public class Body {
        private string _inlineStyles = "";
        private string _cssClass = "";
        private string _content = "";
        /// <summary>
        /// Created on the first Append call. While null, the matching getter returns an empty
        /// string.
        /// </summary>
        private StringBuilder _onLoadCommands;
        private StringBuilder _onUnLoadCommands;

        public string InlineStyles {
            get { return _inlineStyles; }
            set { _inlineStyles = value; }
        }

        public string CssClass {
            get { return _cssClass; }
            set { _cssClass = value; }
        }

        public string OnLoadCommands {
            get { if (_onLoadCommands == null) return ""; else return _onLoadCommands.ToString(); }
        }

        public void AppendOnLoadCommands(string strCmd) {
            if (_onLoadCommands == null) _onLoadCommands = new StringBuilder();
            _onLoadCommands.Append(strCmd);
        }

        public string OnUnLoadCommands {
            get { if (_onUnLoadCommands == null) return ""; else return _onUnLoadCommands.ToString(); }
        }

        public void AppendOnUnLoadCommands(string strCmd) {
            if (_onUnLoadCommands == null) _onUnLoadCommands = new StringBuilder();
            _onUnLoadCommands.Append(strCmd);
        }


        public string Content {
            get {
                return _content;
            }
            set {
                _content = value;
            }
        }

        /// <summary>
        /// Values are inserted as given into single-quoted attributes, so a single quote inside a
        /// command would end the attribute. Script text should use double quotes. The whole tag
        /// then passes through StringFilter.CleanTag.
        /// </summary>
        public string ToHtml() {
            string strHTML = @"<body class = '{0}' style = '{1}' 
            onload = '{2}' onunload = '{3}' > {4} </body>";
            return StringFilter.CleanTag(string.Format(strHTML, CssClass, InlineStyles, OnLoadCommands, OnUnLoadCommands, Content));
        }

    }
}
