/*
 * Declares LoginRequest as a class with no fields, properties or methods.
 */
namespace Ralnetor.Service.Contract
{
	public class LoginRequest
	{ }
}
