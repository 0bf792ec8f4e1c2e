/*
 * AccountsResponse is a contract class with an empty body and no declared members.
 */
namespace Ralnetor.Service.Contract
{
	public class AccountsResponse
	{ }
}
