/*
 * Declares PlanPriority and PlanPrioritySummary with no members, plus PlanPriorities and
 * PlanPrioritySummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PlanPriorities : List<PlanPriority>
	{ }

	public class PlanPriority
	{ }

	public class PlanPrioritySummaries : List<PlanPrioritySummary>
	{ }

	public class PlanPrioritySummary
	{ }
}
