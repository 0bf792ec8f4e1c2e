/*
 * AddNFSPackagePerformanceItemResponse is a contract class whose body declares nothing.
 */
namespace Ralnetor.Service.Contract
{
	public class AddNFSPackagePerformanceItemResponse
	{ }
}
