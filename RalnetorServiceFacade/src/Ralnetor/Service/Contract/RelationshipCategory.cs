/*
 * Declares RelationshipCategory and RelationshipCategorySummary with no members, each paired with
 * a List subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class RelationshipCategories : List<RelationshipCategory>
	{ }

	public class RelationshipCategory
	{ }

	public class RelationshipCategorySummaries : List<RelationshipCategorySummary>
	{ }

	public class RelationshipCategorySummary
	{ }
}
