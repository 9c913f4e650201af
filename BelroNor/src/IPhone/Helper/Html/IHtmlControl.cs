/*
 * Contract for controls that can render as either HTML markup or ASP markup.
 */
namespace BelroNor.IPhone.Helper.Html {
    public interface IHtmlControl {
        string ToHtml();

        string ToAsp();
    }

}
