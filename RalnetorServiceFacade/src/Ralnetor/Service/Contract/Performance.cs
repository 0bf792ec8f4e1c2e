/*
 * Declares Performance and PerformanceSummary with no members, plus Performances and
 * PerformanceSummaries as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Performances : List<Performance>
	{ }

	public class Performance
	{ }

	public class PerformanceSummaries : List<PerformanceSummary>
	{ }

	public class PerformanceSummary
	{ }
}
