/*
 * Declares a memberless PerformancePrice and PerformancePrices, a collection adding nothing to
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformancePrices : List<PerformancePrice>
	{ }

	public class PerformancePrice
	{ }
}
