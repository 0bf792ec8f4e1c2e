/*
 * Declares ResourceCategory and ResourceCategorySummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ResourceCategories : List<ResourceCategory>
	{ }

	public class ResourceCategory
	{ }

	public class ResourceCategorySummaries : List<ResourceCategorySummary>
	{ }

	public class ResourceCategorySummary
	{ }
}
