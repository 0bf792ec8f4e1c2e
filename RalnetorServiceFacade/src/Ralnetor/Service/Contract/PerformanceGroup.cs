/*
 * Declares PerformanceGroup and PerformanceGroupSummary with no members, and PerformanceGroups and
 * PerformanceGroupSummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformanceGroups : List<PerformanceGroup>
	{ }

	public class PerformanceGroup
	{ }

	public class PerformanceGroupSummaries : List<PerformanceGroupSummary>
	{ }

	public class PerformanceGroupSummary
	{ }
}
