/*
 * Declares ProductSeatFee with no members, and ProductSeatFees, a List of ProductSeatFee that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ProductSeatFees : List<ProductSeatFee>
	{ }

	public class ProductSeatFee
	{ }
}
