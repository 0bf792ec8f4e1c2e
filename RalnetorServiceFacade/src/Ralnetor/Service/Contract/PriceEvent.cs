/*
 * Declares a memberless PriceEvent and PriceEvents, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceEvents : List<PriceEvent>
	{ }

	public class PriceEvent
	{ }
}
