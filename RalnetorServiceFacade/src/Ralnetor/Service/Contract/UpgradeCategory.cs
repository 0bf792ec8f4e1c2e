/*
 * Declares UpgradeCategory and UpgradeCategorySummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class UpgradeCategories : List<UpgradeCategory>
	{ }

	public class UpgradeCategory
	{ }

	public class UpgradeCategorySummaries : List<UpgradeCategorySummary>
	{ }

	public class UpgradeCategorySummary
	{ }
}
