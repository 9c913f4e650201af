/*
 * Holds the schema version as a compile-time string constant.
 */
namespace BelroNor.Model {
    //Declarations
    public struct Declarations {
        public const string SchemaVersion = "";
    }
}
