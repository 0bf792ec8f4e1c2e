/*
 * Declares PaymentMethodGroup and PaymentMethodGroupSummary with no members, each paired with a
 * collection that only inherits List behaviour.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PaymentMethodGroups : List<PaymentMethodGroup>
	{ }

	public class PaymentMethodGroup
	{ }

	public class PaymentMethodGroupSummaries : List<PaymentMethodGroupSummary>
	{ }

	public class PaymentMethodGroupSummary
	{ }
}
