/*
 * Declares a memberless PerformancePriceAuditEntry and PerformancePriceAuditEntries, a collection
 * adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformancePriceAuditEntries : List<PerformancePriceAuditEntry>
	{ }

	public class PerformancePriceAuditEntry
	{ }
}
