/*
 * Builds a select element, wrapped in a borderless fieldset, from items in the order they were
 * added, marking each selected item. ToAsp instead emits a GetDropdownField placeholder keyed by
 * Id. Id, Name, CssClass, Style and TabIndex come from AbstractAttribute; Size and OnChange are
 * local.
 */
namespace BelroNor.IPhone.Helper.Html.Control
{
    using System.Collections.Generic;
    using System.Text;


    /// <summary>
    /// DropdownList Control
    /// </summary>
    public class DropdownList : AbstractAttribute, IHtmlControl
    {
        #region private members

        /// <summary>
        /// Items render in insertion order, and duplicates are kept.
        /// </summary>
        private List<Item> _collItems = new List<Item>();
        private string _size;
        private string _onChange;

        #endregion

        #region Public Method

        /// <summary>
        /// Add  Item to Dropdown list
        /// </summary>
        /// <param name="item"></param>
        public void AddItems(Item item)
        {
            _collItems.Add(item);
        }

        public string Size
        {
            set { _size = value; }
            get { return _size; }
        }

        public string OnChange
        {
            set { _onChange = value; }
            get { return _onChange; }
        }
        #endregion

        #region Interface Implementation

        /// <summary>
        /// Get Html tag
        /// </summary>
        /// <returns></returns>
        public string ToHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<fieldset id=\"fs_{0}\" style=\"border:0;padding:0;\">", Id);

            // A null value formats as an empty string, so no onchange attribute is written when
            // OnChange is empty.
            string strOnchange = null;
            // Only whether OnChange is present matters; its text is ignored. For example, Id "c1"
            // gives onchange="recalc_onclick('c1')".
            if (!string.IsNullOrEmpty(_onChange))
            {
                strOnchange = " onchange=\"recalc_onclick('" + Id + "')\"";
            }

            sb.AppendFormat(@"<select name='{0}' id='{1}' class='{2}' style='{3}' tabindex='{4}' size='{5}'{6}>"
                , Name
                , Id
                , CssClass
                , Style
                , TabIndex
                , _size
                , strOnchange);

            foreach (Item item in _collItems)
            {
                // Every item with IsSelected gets selected='selected'; nothing limits this to one
                // item.
                if (item.IsSelected)
                {
                    sb.AppendFormat("<option value=\"{0}\" selected='selected'>{1}</option>"
                      , item.Value, item.Text);
                }
                else
                {
                    sb.AppendFormat("<option value=\"{0}\" >{1}</option>"
                       , item.Value, item.Text);
                }
            }

            // Closes both the select and the fieldset opened at the start.
            sb.AppendLine("</select>\n</fieldset>");
            return sb.ToString();
        }


        public string ToAsp()
        {

            string strAspTag = string.Format("<%= GetDropdownField(\"{0}\") %>", this.Id);

            return strAspTag;
        }

        #endregion

    }
}
