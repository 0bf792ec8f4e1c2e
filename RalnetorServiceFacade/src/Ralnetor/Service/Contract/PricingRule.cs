/*
 * Declares PricingRule and PricingRuleSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PricingRules : List<PricingRule>
	{ }

	public class PricingRule
	{ }

	public class PricingRuleSummaries : List<PricingRuleSummary>
	{ }

	public class PricingRuleSummary
	{ }
}
