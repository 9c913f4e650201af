/*
 * Collects a page's title, styles, three groups of JavaScript and a Body, then merges them into an
 * HTML template in GetDocument. The script and style buffers are created on first append, so their
 * getters return an empty string until something is added. GetDocument fills the template's format
 * placeholders by position, so Body must be set before it is called.
 */
namespace BelroNor.IPhone.Helper.Html
{
    using System;
    using System.Text;
	using BelroNor.IPhone.Util;
	using BelroNor.Util;
	using AppContext = BelroNor.IPhone.AppContext;

	public class HtmlTemplate
    {
        private string _title;
        private StringBuilder _extScripts = null;
        private StringBuilder _inlineScripts = null;
        private StringBuilder _readyScripts = null;
        private StringBuilder _styles = null;
        private Body _body = null;

        
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }

        public string ExternalScripts
        {
            get
            {
                if (_extScripts == null) return "";
                else return _extScripts.ToString();
            }
        }

        public string InlineScripts
        {
            get
            {
                if (_inlineScripts == null) return "";
                else return _inlineScripts.ToString();
            }
        }

        public string ReadyScripts
        {
            get
            {
                if (_readyScripts == null) return "";
                else return _readyScripts.ToString();
            }
        }

        /// <summary>
        /// Each script goes into the buffer for its place, followed by a line break; a ScriptPlace
        /// value outside these three cases is ignored.
        /// </summary>
        public void AppendJavascript(string strNewScript, ScriptPlace loc)
        {
            switch (loc)
            {
				case ScriptPlace.External:
					if (_extScripts == null) _extScripts = new StringBuilder();
					_extScripts.AppendLine(strNewScript);
					break;
				case ScriptPlace.Inline:
					if (_inlineScripts == null) _inlineScripts = new StringBuilder();
					_inlineScripts.AppendLine(strNewScript);
					break;
				case ScriptPlace.DocReady:
					if (_readyScripts == null) _readyScripts = new StringBuilder();
					_readyScripts.AppendLine(strNewScript);
					break;
			}
		}

        public string Styles
        {
            get
            {
                if (_styles == null) return "";
                return _styles.ToString();
            }
        }

        /// <summary>
        /// Styles are appended with no separator, so callers supply any whitespace between rules.
        /// </summary>
        public void AppendStyles(string strNewStyle)
        {
            if (_styles == null) _styles = new StringBuilder();
            _styles.Append(strNewStyle);
        }

        public Body Body
        {
            get { return _body; }
            set { _body = value; }
        }

        public string GetDocument()
        {
            string template = FileManager.ReadHTMLTemplate(Config.GetTemplate(), "nocompress", null, null);

            // Arguments fill placeholders {0} to {6} in order: title, styles, external, ready,
            // inline, body HTML, version. Literal braces in the template must be doubled, or
            // Format throws.
            return string.Format(template, Title, Styles, ExternalScripts, ReadyScripts, InlineScripts, _body.ToHtml(), AppContext.FileVersionDescriptor);
        }
    }
}
