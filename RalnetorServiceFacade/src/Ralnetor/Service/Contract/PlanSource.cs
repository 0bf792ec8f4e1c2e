/*
 * Declares PlanSource and PlanSourceSummary with no members, plus PlanSources and
 * PlanSourceSummaries as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PlanSources : List<PlanSource>
	{ }

	public class PlanSource
	{ }

	public class PlanSourceSummaries : List<PlanSourceSummary>
	{ }

	public class PlanSourceSummary
	{ }
}
