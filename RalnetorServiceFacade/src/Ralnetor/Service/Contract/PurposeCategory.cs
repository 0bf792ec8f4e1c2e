/*
 * Declares PurposeCategory and PurposeCategorySummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PurposeCategories : List<PurposeCategory>
	{ }

	public class PurposeCategory
	{ }

	public class PurposeCategorySummaries : List<PurposeCategorySummary>
	{ }

	public class PurposeCategorySummary
	{ }
}
