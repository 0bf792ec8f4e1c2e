/*
 * Declares a memberless PaymentGatewayActivity and PaymentGatewayActivities, a collection adding
 * nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PaymentGatewayActivities : List<PaymentGatewayActivity>
	{ }

	public class PaymentGatewayActivity
	{ }
}
