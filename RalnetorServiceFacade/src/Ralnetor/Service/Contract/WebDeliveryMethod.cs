/*
 * Declares WebDeliveryMethod with no members, and WebDeliveryMethods, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class WebDeliveryMethods : List<WebDeliveryMethod>
	{ }

	public class WebDeliveryMethod
	{ }
}
