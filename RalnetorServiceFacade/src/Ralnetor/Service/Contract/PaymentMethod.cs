/*
 * Declares a memberless PaymentMethod and PaymentMethods, a collection adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PaymentMethods : List<PaymentMethod>
	{ }

	public class PaymentMethod
	{ }
}
