using System;

namespace TaltanorUtil
{
    /// <summary>
    /// A named regular expression: the key is the setting name, the expression finds its value.
    /// </summary>
    public class TaltanorRegex
    {
        String _Key;
        String _Expression;

        public TaltanorRegex(String key, String expression)
        {
            _Key = key;
            _Expression = expression;
        }

        public String Key { get { return _Key; } }
        public String Expression { get { return _Expression; } }
    }
}
