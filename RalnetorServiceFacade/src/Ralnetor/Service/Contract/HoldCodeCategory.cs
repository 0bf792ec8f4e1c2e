/*
 * Declares HoldCodeCategory and HoldCodeCategorySummary with no members, and HoldCodeCategories
 * and HoldCodeCategorySummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class HoldCodeCategories : List<HoldCodeCategory>
	{ }

	public class HoldCodeCategory
	{ }

	public class HoldCodeCategorySummaries : List<HoldCodeCategorySummary>
	{ }

	public class HoldCodeCategorySummary
	{ }
}
