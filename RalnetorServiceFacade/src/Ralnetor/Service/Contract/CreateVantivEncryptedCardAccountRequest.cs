/*
 * CreateVantivEncryptedCardAccountRequest declares no properties and inherits only what object
 * provides.
 */
namespace Ralnetor.Service.Contract
{
	public class CreateVantivEncryptedCardAccountRequest
	{ }
}
