/*
 * ExpireSeatHoldRequest declares no members, so instances carry no data of their own.
 */
namespace Ralnetor.Service.Contract
{
	public class ExpireSeatHoldRequest
	{ }
}
