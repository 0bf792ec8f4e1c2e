/*
 * AccountReferenceNumberRequest is a contract class that declares no members beyond those
 * inherited from object.
 */
namespace Ralnetor.Service.Contract
{
	public class AccountReferenceNumberRequest
	{ }
}
