/*
 * Declares PricingRuleCategory and PricingRuleCategorySummary with no members, each paired with a
 * List subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PricingRuleCategories : List<PricingRuleCategory>
	{ }

	public class PricingRuleCategory
	{ }

	public class PricingRuleCategorySummaries : List<PricingRuleCategorySummary>
	{ }

	public class PricingRuleCategorySummary
	{ }
}
