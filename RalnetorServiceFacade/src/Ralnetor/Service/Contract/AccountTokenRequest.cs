/*
 * AccountTokenRequest is an empty contract class with no properties, fields or methods declared.
 */
namespace Ralnetor.Service.Contract
{
	public class AccountTokenRequest
	{ }
}
