/*
 * Declares MembershipLevelCategory and MembershipLevelCategorySummary with no members, each with a
 * collection type that only inherits List behaviour.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MembershipLevelCategories : List<MembershipLevelCategory>
	{ }

	public class MembershipLevelCategory
	{ }

	public class MembershipLevelCategorySummaries : List<MembershipLevelCategorySummary>
	{ }

	public class MembershipLevelCategorySummary
	{ }
}
