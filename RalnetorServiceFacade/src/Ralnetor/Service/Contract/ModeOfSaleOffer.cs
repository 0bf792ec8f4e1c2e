/*
 * Declares a memberless ModeOfSaleOffer and ModeOfSaleOffers, a collection adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ModeOfSaleOffers : List<ModeOfSaleOffer>
	{ }

	public class ModeOfSaleOffer
	{ }
}
