/*
 * Declares a memberless Price and Prices, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Prices : List<Price>
	{ }

	public class Price
	{ }
}
