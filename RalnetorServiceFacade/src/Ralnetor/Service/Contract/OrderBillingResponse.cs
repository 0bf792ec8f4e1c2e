/*
 * Declares a memberless OrderBillingResponse and OrderBillingResponses, a collection adding
 * nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class OrderBillingResponses : List<OrderBillingResponse>
	{ }

	public class OrderBillingResponse
	{ }
}
