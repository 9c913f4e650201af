/*
 * Holds the id, name, class, style and tab index that a form control writes into its markup. Each
 * property only stores and returns its field, with no checks, so a string never set stays null.
 */
namespace BelroNor.IPhone.Helper.Html.Control
{
    /// <summary>
    /// The attributes every form control carries.
    /// </summary>
    public abstract class AbstractAttribute
    {
        #region private members

        private string _Id;
        private string _Name;
        private string _CssClass;
        private string _Style;
        /// <summary>
        /// Left at 0 when never set, since an int field cannot be null.
        /// </summary>
        private int _TabIndex;

        #endregion

        public string Id
        {
            set { _Id = value; }
            get { return _Id; }
        }

        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }

        public string CssClass
        {
            set { _CssClass = value; }
            get { return _CssClass; }
        }

        public string Style
        {
            set { _Style = value; }
            get { return _Style; }
        }

        public int TabIndex
        {
            set { _TabIndex = value; }
            get { return _TabIndex; }
        }
    }
}
