/*
 * AddGiftCertificateRequest is a contract class with no members declared in its body.
 */
namespace Ralnetor.Service.Contract
{
	public class AddGiftCertificateRequest
	{ }
}
