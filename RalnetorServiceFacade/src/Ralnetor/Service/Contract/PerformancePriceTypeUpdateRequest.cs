/*
 * Declares a memberless PerformancePriceTypeUpdateRequest and a collection of it that only
 * inherits List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformancePriceTypeUpdateRequests : List<PerformancePriceTypeUpdateRequest>
	{ }

	public class PerformancePriceTypeUpdateRequest
	{ }
}
