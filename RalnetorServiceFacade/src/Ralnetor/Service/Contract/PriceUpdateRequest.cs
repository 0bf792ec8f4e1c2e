/*
 * Declares PriceUpdateRequest with no members, and PriceUpdateRequests, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceUpdateRequests : List<PriceUpdateRequest>
	{ }

	public class PriceUpdateRequest
	{ }
}
