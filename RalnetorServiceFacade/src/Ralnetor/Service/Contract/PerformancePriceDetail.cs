/*
 * Declares a memberless PerformancePriceDetail and PerformancePriceDetails, a collection adding
 * nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformancePriceDetails : List<PerformancePriceDetail>
	{ }

	public class PerformancePriceDetail
	{ }
}
