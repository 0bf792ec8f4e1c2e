/*
 * Declares PricingRuleType and PricingRuleTypeSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PricingRuleTypes : List<PricingRuleType>
	{ }

	public class PricingRuleType
	{ }

	public class PricingRuleTypeSummaries : List<PricingRuleTypeSummary>
	{ }

	public class PricingRuleTypeSummary
	{ }
}
