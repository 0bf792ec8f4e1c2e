/*
 * Declares a memberless ModeOfSalePriceType and ModeOfSalePriceTypes, a collection adding nothing
 * to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ModeOfSalePriceTypes : List<ModeOfSalePriceType>
	{ }

	public class ModeOfSalePriceType
	{ }
}
