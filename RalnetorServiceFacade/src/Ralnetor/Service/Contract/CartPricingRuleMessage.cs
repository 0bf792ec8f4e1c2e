/*
 * CartPricingRuleMessages subclasses List of CartPricingRuleMessage without additions; the item
 * class is empty.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CartPricingRuleMessages : List<CartPricingRuleMessage>
	{ }

	public class CartPricingRuleMessage
	{ }
}
