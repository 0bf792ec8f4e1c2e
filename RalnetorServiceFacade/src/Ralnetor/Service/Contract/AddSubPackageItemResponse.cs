/*
 * AddSubPackageItemResponse has an empty body, so its instances carry no data.
 */
namespace Ralnetor.Service.Contract
{
	public class AddSubPackageItemResponse
	{ }
}
