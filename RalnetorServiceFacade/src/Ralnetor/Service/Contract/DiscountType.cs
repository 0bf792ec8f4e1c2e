/*
 * DiscountType and DiscountTypeSummary declare no members; their plural classes subclass List
 * unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class DiscountTypes : List<DiscountType>
	{ }

	public class DiscountType
	{ }

	public class DiscountTypeSummaries : List<DiscountTypeSummary>
	{ }

	public class DiscountTypeSummary
	{ }
}
