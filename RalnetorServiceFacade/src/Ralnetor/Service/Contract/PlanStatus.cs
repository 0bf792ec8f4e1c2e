/*
 * Declares PlanStatus and PlanStatusSummary without members, and PlanStatuses and
 * PlanStatusSummaries as List subclasses that add nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PlanStatuses : List<PlanStatus>
	{ }

	public class PlanStatus
	{ }

	public class PlanStatusSummaries : List<PlanStatusSummary>
	{ }

	public class PlanStatusSummary
	{ }
}
