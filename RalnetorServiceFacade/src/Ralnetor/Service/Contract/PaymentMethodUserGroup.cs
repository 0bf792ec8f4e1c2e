/*
 * Declares a memberless PaymentMethodUserGroup and PaymentMethodUserGroups, a collection adding
 * nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PaymentMethodUserGroups : List<PaymentMethodUserGroup>
	{ }

	public class PaymentMethodUserGroup
	{ }
}
