/*
 * Declares a memberless Merchant and Merchants, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Merchants : List<Merchant>
	{ }

	public class Merchant
	{ }
}
