/*
 * Declares SourceRequest, a contract class in Ralnetor.Service.Contract with no members.
 */
namespace Ralnetor.Service.Contract
{
	public class SourceRequest
	{ }
}
