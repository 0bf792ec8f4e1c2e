/*
 * Declares a memberless PaymentPlan and PaymentPlans, a collection adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PaymentPlans : List<PaymentPlan>
	{ }

	public class PaymentPlan
	{ }
}
