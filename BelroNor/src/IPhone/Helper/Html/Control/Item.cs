using System;

namespace BelroNor.IPhone.Helper.Html.Control
{
    /// <summary>
    /// Represents an item in the item list for a control collection represented by a drop-down list box.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// Plain field with no validation; Value may be null or empty, and nothing here makes it
        /// unique among the items of one list.
        /// </summary>
        private string _value;

        /// <summary>
        /// Gets or sets selected item Value.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// May be null; nothing ties it to Value.
        /// </summary>
        private string _Text;

        /// <summary>
        /// Gets or sets value of selected item text.
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        /// <summary>
        /// Defaults to false, so a new item is unselected until IsSelected is set; nothing here
        /// unselects other items.
        /// </summary>
        private bool _bSelected = false;

        /// <summary>
        /// Gets or sets the System.Boolean value indicating whether the item is selected or not.
        /// </summary>
        /// <value>
        /// <c>true</c> if the item is selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsSelected
        {
            get { return _bSelected; }
            set { _bSelected = value; }
        }
    }
}
