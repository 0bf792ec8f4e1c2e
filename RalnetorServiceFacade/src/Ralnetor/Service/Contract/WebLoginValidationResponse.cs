/*
 * Declares one contract class that has no members of its own.
 */
namespace Ralnetor.Service.Contract
{
	public class WebLoginValidationResponse
	{ }
}
