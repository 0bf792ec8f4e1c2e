/*
 * Declares a memberless PackagePriceType and PackagePriceTypes, a collection adding nothing to
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PackagePriceTypes : List<PackagePriceType>
	{ }

	public class PackagePriceType
	{ }
}
