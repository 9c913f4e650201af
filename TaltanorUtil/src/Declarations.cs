using System;

namespace TaltanorUtil
{
    /// <summary>
    /// Shared constants.
    /// </summary>
    public struct Declarations
    {
        /// <summary>
        /// Incrementing SchemaVersion for the future serialization
        /// use
        /// Example:
        /// for deserialization $MyObject.SchemaVersion = TaltanorUtil.Declarations.SchemaVersion;$
        /// every time there is a new version of TaltanorObject.xml SchemaVersion will be incremented in the TaltanorUtil.Declarations
        /// We need to use this value for every $XmlSerializer.Deserialize(XmlTextReader) line of code cause it's referencing to $MyObject and will
        /// fetch locally defined SchemaVersion (current) to list of the 'TaltanorObject.xml' versions
        /// </summary>
        public const String SchemaVersion = "";
    }
}
