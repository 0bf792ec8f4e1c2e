/*
 * ContactPermissionsTransactionRequest is a contract class that declares no members.
 */
namespace Ralnetor.Service.Contract
{
	public class ContactPermissionsTransactionRequest
	{ }
}
