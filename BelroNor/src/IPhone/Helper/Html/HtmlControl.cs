/*
 * Ordered list of IHtmlControl items that is filled with Add and can be iterated with foreach
 * through both the generic and non-generic enumerable interfaces.
 */
using System.Collections;
using System.Collections.Generic;

namespace BelroNor.IPhone.Helper.Html
{
    public class HtmlControl : IEnumerable<IHtmlControl>
    {
        List<IHtmlControl> coll = new List<IHtmlControl>();

        public void Add(IHtmlControl ctrl)
        {
            this.coll.Add(ctrl);
        }

        public int Count()
        {
            return this.coll.Count;
        }

        #region IEnumerable<IHtmlControl> 成員

        IEnumerator<IHtmlControl> IEnumerable<IHtmlControl>.GetEnumerator()
        {
            // Both enumerators come from the same List, so changing the list during iteration
            // throws.
            return (IEnumerator<IHtmlControl>)this.coll.GetEnumerator();
        }

        #endregion IEnumerable 成員

        #region IEnumerable 成員

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return (System.Collections.IEnumerator)this.coll.GetEnumerator();
        }
        #endregion IEnumerable 成員
    }
}
