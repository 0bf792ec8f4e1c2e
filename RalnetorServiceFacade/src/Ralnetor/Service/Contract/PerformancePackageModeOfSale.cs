/*
 * Declares a memberless PerformancePackageModeOfSale and a collection of it that only inherits
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformancePackageModeOfSales : List<PerformancePackageModeOfSale>
	{ }

	public class PerformancePackageModeOfSale
	{ }
}
