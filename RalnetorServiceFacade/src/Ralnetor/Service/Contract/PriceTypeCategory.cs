/*
 * Declares PriceTypeCategory and PriceTypeCategorySummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceTypeCategories : List<PriceTypeCategory>
	{ }

	public class PriceTypeCategory
	{ }

	public class PriceTypeCategorySummaries : List<PriceTypeCategorySummary>
	{ }

	public class PriceTypeCategorySummary
	{ }
}
