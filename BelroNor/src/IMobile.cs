/*
 * Contract for building a web app from a workbook model, returned as a string.
 */
using TaltanorUtil;
using System.Xml.Serialization;


namespace BelroNor {
    public interface IMobile {
        string createWebApp(Model.workbook wb);
    }
}
