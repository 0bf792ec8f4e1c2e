/*
 * Declares PriceLayerType and PriceLayerTypeSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceLayerTypes : List<PriceLayerType>
	{ }

	public class PriceLayerType
	{ }

	public class PriceLayerTypeSummaries : List<PriceLayerTypeSummary>
	{ }

	public class PriceLayerTypeSummary
	{ }
}
