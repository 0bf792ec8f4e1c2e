/*
 * AddOnAccountResponse declares no members, so instances hold no data of their own.
 */
namespace Ralnetor.Service.Contract
{
	public class AddOnAccountResponse
	{ }
}
