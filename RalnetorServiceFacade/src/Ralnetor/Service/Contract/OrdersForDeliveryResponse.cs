/*
 * Declares a memberless OrdersForDeliveryResponse and OrdersForDeliveryResponses, a collection
 * adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class OrdersForDeliveryResponses : List<OrdersForDeliveryResponse>
	{ }

	public class OrdersForDeliveryResponse
	{ }
}
