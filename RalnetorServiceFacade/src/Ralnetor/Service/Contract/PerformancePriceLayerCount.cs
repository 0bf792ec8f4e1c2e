/*
 * Declares a memberless PerformancePriceLayerCount and PerformancePriceLayerCounts, a collection
 * adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformancePriceLayerCounts : List<PerformancePriceLayerCount>
	{ }

	public class PerformancePriceLayerCount
	{ }
}
