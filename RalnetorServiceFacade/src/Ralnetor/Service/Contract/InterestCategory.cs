/*
 * Declares InterestCategory and InterestCategorySummary with no members, plus InterestCategories
 * and InterestCategorySummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class InterestCategories : List<InterestCategory>
	{ }

	public class InterestCategory
	{ }

	public class InterestCategorySummaries : List<InterestCategorySummary>
	{ }

	public class InterestCategorySummary
	{ }
}
