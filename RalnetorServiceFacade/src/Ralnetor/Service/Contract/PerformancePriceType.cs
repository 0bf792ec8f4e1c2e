/*
 * Declares a memberless PerformancePriceType and PerformancePriceTypes, a collection adding
 * nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformancePriceTypes : List<PerformancePriceType>
	{ }

	public class PerformancePriceType
	{ }
}
