/*
 * Declares PriceCategory and PriceCategorySummary with no members, and PriceCategories and
 * PriceCategorySummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceCategories : List<PriceCategory>
	{ }

	public class PriceCategory
	{ }

	public class PriceCategorySummaries : List<PriceCategorySummary>
	{ }

	public class PriceCategorySummary
	{ }
}
