/*
 * Holds a constant schema version string for the chart namespace.
 */
using System.Xml.Serialization;
namespace Taltanor.WebChart
{
	public struct Declarations
	{
		public const string SchemaVersion = "";
	}
}
