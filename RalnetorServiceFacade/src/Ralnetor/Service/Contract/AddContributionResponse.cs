/*
 * AddContributionResponse declares no properties, so instances carry no data of their own.
 */
namespace Ralnetor.Service.Contract
{
	public class AddContributionResponse
	{ }
}
