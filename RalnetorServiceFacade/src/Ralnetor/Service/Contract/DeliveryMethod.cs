/*
 * DeliveryMethods and DeliveryMethodSummaries inherit List unchanged to name collections of two
 * empty classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class DeliveryMethods : List<DeliveryMethod>
	{ }

	public class DeliveryMethod
	{ }

	public class DeliveryMethodSummaries : List<DeliveryMethodSummary>
	{ }

	public class DeliveryMethodSummary
	{ }
}
