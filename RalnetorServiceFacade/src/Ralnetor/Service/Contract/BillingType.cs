/*
 * BillingTypes and BillingTypeSummaries wrap List unchanged; BillingType and BillingTypeSummary
 * are empty.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BillingTypes : List<BillingType>
	{ }

	public class BillingType
	{ }

	public class BillingTypeSummaries : List<BillingTypeSummary>
	{ }

	public class BillingTypeSummary
	{ }
}
