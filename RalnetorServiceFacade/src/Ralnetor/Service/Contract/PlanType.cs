/*
 * Declares PlanType and PlanTypeSummary with no members, plus PlanTypes and PlanTypeSummaries as
 * plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PlanTypes : List<PlanType>
	{ }

	public class PlanType
	{ }

	public class PlanTypeSummaries : List<PlanTypeSummary>
	{ }

	public class PlanTypeSummary
	{ }
}
