/*
 * ConstituentOnAccountBalances subclasses List of ConstituentOnAccountBalance unchanged; the item
 * class is empty.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ConstituentOnAccountBalances : List<ConstituentOnAccountBalance>
	{ }

	public class ConstituentOnAccountBalance
	{ }
}
