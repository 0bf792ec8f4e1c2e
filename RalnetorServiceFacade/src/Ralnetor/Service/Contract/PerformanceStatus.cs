/*
 * Declares PerformanceStatus and PerformanceStatusSummary with no members, each paired with a
 * collection that only inherits List behaviour.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformanceStatuses : List<PerformanceStatus>
	{ }

	public class PerformanceStatus
	{ }

	public class PerformanceStatusSummaries : List<PerformanceStatusSummary>
	{ }

	public class PerformanceStatusSummary
	{ }
}
