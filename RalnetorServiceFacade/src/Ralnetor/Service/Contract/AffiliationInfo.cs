/*
 * AffiliationInfo is a contract class whose body declares no members.
 */
namespace Ralnetor.Service.Contract
{
	public class AffiliationInfo
	{ }
}
