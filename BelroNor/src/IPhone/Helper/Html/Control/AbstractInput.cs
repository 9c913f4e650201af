/*
 * Base class for input controls. It holds a value, a type and a raw extra-attribute string, and
 * renders them as one self-closing input tag together with the id, name, class, style and tab
 * index inherited from AbstractAttribute. Subclasses set ExtendedAttribute and then call
 * GetTagString.
 */
namespace BelroNor.IPhone.Helper.Html.Control
{
    public abstract class AbstractInput : AbstractAttribute
    {
        #region private members

        private string _Value;
        private string _Type;
        private string _ExtendedAttribute;

        #endregion

        public string Value
        {
            set { _Value = value; }
            get { return _Value; }
        }
        
        public string Type
        {
            set { _Type = value; }
            get { return _Type; }
        }

        public string ExtendedAttribute
        {
            set { _ExtendedAttribute = value; }
            get { return _ExtendedAttribute; }
        }

        public virtual string GetTagString()
        {
            // Each value is inserted as given, with no escaping. ExtendedAttribute is placed
            // unquoted at the end of the tag, so it can carry several attributes or bare flags
            // such as readonly.
            return string.Format("<input id = '{0}' name = '{1}' type = '{2}' class = '{3}' style = '{4}' value = '{5}' tabindex = '{6}' {7}/>"
                , base.Id
                , base.Name
                , this.Type
                , base.CssClass
                , base.Style
                , this.Value
                , base.TabIndex
                , this.ExtendedAttribute
                );
        }
    }
}
