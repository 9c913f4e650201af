/*
 * Collects rating widget settings as strings and renders them as one Rating MXML tag. Each setter
 * parses or stores the raw input, and each getter returns a ready attribute fragment, or an empty
 * string when that attribute should be left out. ToMxml only concatenates these getters, so the
 * fragments decide the whole tag.
 */
using System;
using System.Linq;

namespace ObtaRo
{
    public class Rating
    {
        private string _id = string.Empty;
        private float _value = 0f;
        private int _totalItems = 5;
        private bool _readonly = false;
        private int _tabIndex = -1;
        private string _onChange = string.Empty;

        /// <summary>
        /// The setter ignores empty ids, so an earlier id is kept.
        /// </summary>
        public string ID
        {
            get
            {
                if (!string.IsNullOrEmpty(_id))
                    return string.Format(" id = '{0}' ", _id);
                return string.Empty;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    _id = value;
            }
        }

        /// <summary>
        /// Empty or unparsable input resets the value to 0, which is still written as value = '0'.
        /// </summary>
        public string Value
        {
            get { return string.Format(" value = '{0}' ", _value); }
            set
            {
                float parsedValue;
                if (!string.IsNullOrEmpty(value) && float.TryParse(value, out parsedValue))
                    _value = parsedValue;
                else
                    _value = 0f;
            }
        }

        /// <summary>
        /// itemCount is left out for the default of 5 and for zero or negative counts; unparsable
        /// input becomes 0 and is left out too. Example: '7' gives itemCount = '7', and '5' gives
        /// nothing.
        /// </summary>
        public string ItemCount
        {
            get
            {
                if (_totalItems > 0 && _totalItems != 5)
                    return string.Format(" itemCount = '{0}' ", _totalItems);
                return string.Empty;
            }
            set
            {
                int count;
                _totalItems = int.TryParse(value, out count) ? count : 0;
            }
        }

        public string ReadOnly
        {
            get
            {
                // Only emits liveRollOver='False' when read-only.
                if (_readonly)
                    return string.Format(" liveRollOver = '{0}' ", (!_readonly).ToString());
                return string.Empty;
            }
            // Any non-empty string, even 'false', makes the rating read-only.
            set { _readonly = !string.IsNullOrEmpty(value); }
        }

        /// <summary>
        /// Only positive indexes are written, and unparsable input becomes 0. The field starts at
        /// -1, so no tabIndex appears until a positive index is set.
        /// </summary>
        public string TabIndex
        {
            get
            {
                if (_tabIndex > 0)
                    return string.Format(" tabIndex = '{0}' ", _tabIndex);
                return string.Empty;
            }
            set
            {
                int index;
                _tabIndex = int.TryParse(value, out index) ? index : 0;
            }
        }

        /// <summary>
        /// A handler that contains this has every this replaced by the id and .value) replaced by
        /// .selectedValue). Otherwise, the handler is prefixed with a statement that copies
        /// selectedValue into value. Example: with id r1, save(this.value) becomes
        /// save(r1.selectedValue).
        /// </summary>
        public string OnChange
        {
            get
            {
                if (string.IsNullOrEmpty(_onChange))
                    return string.Empty;

                string handler = _onChange;
                if (handler.Contains("this"))
                    handler = handler.Replace("this", _id).Replace(".value)", ".selectedValue)");
                else
                    handler = _id + ".value = " + _id + ".selectedValue;" + handler;
                return string.Format(" selectionChange =  \"{0}\"", handler);
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    _onChange = value;
            }
        }

        /// <summary>
        /// Empty fragments only leave extra spaces between the attributes.
        /// </summary>
        public string ToMxml()
        {
            return string.Format("<asfusion:Rating showSelectedValue='true' {0} {1} {2} {3} {4} {5} />", Value, ItemCount, TabIndex, OnChange, ID, ReadOnly);
        }
    }
}
