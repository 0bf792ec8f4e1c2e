/*
 * AddContributionRequest is a contract class whose body is empty.
 */
namespace Ralnetor.Service.Contract
{
	public class AddContributionRequest
	{ }
}
