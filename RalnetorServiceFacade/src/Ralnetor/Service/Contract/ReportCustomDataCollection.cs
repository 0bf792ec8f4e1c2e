/*
 * Declares ReportCustomDataCollection, a contract class with no members; despite its name it
 * derives from no collection type.
 */
namespace Ralnetor.Service.Contract
{
	public class ReportCustomDataCollection
	{ }
}
