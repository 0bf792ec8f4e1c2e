/*
 * Declares SalutationType and SalutationTypeSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SalutationTypes : List<SalutationType>
	{ }

	public class SalutationType
	{ }

	public class SalutationTypeSummaries : List<SalutationTypeSummary>
	{ }

	public class SalutationTypeSummary
	{ }
}
