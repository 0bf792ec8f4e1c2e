/*
 * Declares PriceTypeDetail with no members, and PriceTypeDetails, a List of PriceTypeDetail that
 * adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceTypeDetails : List<PriceTypeDetail>
	{ }

	public class PriceTypeDetail
	{ }
}
