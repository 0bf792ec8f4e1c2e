/*
 * AuthorizationResponse has an empty body, so its instances hold no data.
 */
namespace Ralnetor.Service.Contract
{
	public class AuthorizationResponse
	{ }
}
