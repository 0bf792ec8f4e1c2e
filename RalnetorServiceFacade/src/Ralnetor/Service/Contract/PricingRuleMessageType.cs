/*
 * Declares PricingRuleMessageType and PricingRuleMessageTypeSummary with no members, each paired
 * with a List subclass that adds no members of its own.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PricingRuleMessageTypes : List<PricingRuleMessageType>
	{ }

	public class PricingRuleMessageType
	{ }

	public class PricingRuleMessageTypeSummaries : List<PricingRuleMessageTypeSummary>
	{ }

	public class PricingRuleMessageTypeSummary
	{ }
}
