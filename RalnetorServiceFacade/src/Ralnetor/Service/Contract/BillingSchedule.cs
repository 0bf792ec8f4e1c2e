/*
 * BillingSchedule and BillingScheduleSummary declare no members; their plural classes subclass
 * List to name collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BillingSchedules : List<BillingSchedule>
	{ }

	public class BillingSchedule
	{ }

	public class BillingScheduleSummaries : List<BillingScheduleSummary>
	{ }

	public class BillingScheduleSummary
	{ }
}
