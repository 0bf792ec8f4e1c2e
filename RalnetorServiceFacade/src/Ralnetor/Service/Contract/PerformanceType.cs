/*
 * Declares PerformanceType and PerformanceTypeSummary without members, and PerformanceTypes and
 * PerformanceTypeSummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformanceTypes : List<PerformanceType>
	{ }

	public class PerformanceType
	{ }

	public class PerformanceTypeSummaries : List<PerformanceTypeSummary>
	{ }

	public class PerformanceTypeSummary
	{ }
}
