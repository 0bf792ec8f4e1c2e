/*
 * AddNFSPackagePerformanceItemRequest declares no members and inherits only what object provides.
 */
namespace Ralnetor.Service.Contract
{
	public class AddNFSPackagePerformanceItemRequest
	{ }
}
