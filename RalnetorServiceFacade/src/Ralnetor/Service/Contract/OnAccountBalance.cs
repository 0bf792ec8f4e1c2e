/*
 * Declares a memberless OnAccountBalance and OnAccountBalances, a collection adding nothing to
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class OnAccountBalances : List<OnAccountBalance>
	{ }

	public class OnAccountBalance
	{ }
}
