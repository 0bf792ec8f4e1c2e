/*
 * EmailSendRequest is a contract class with no properties, fields or methods.
 */
namespace Ralnetor.Service.Contract
{
	public class EmailSendRequest
	{ }
}
