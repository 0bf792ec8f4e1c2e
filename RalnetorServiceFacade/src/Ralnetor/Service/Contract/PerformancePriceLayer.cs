/*
 * Declares PerformancePriceLayer and PerformancePriceLayerSummary with no members, plus
 * PerformancePriceLayers and PerformancePriceLayerSummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformancePriceLayers : List<PerformancePriceLayer>
	{ }

	public class PerformancePriceLayer
	{ }

	public class PerformancePriceLayerSummaries : List<PerformancePriceLayerSummary>
	{ }

	public class PerformancePriceLayerSummary
	{ }
}
