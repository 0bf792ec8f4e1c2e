/*
 * AddPackageItemRequest is a contract class with an empty body.
 */
namespace Ralnetor.Service.Contract
{
	public class AddPackageItemRequest
	{ }
}
