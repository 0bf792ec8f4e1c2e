/*
 * Declares PricingRuleSet and PricingRuleSetSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PricingRuleSets : List<PricingRuleSet>
	{ }

	public class PricingRuleSet
	{ }

	public class PricingRuleSetSummaries : List<PricingRuleSetSummary>
	{ }

	public class PricingRuleSetSummary
	{ }
}
