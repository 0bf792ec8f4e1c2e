/*
 * Declares a memberless ModeOfSaleCategory and ModeOfSaleCategories, a collection adding nothing
 * to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ModeOfSaleCategories : List<ModeOfSaleCategory>
	{ }

	public class ModeOfSaleCategory
	{ }
}
