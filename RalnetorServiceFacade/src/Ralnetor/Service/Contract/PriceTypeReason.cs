/*
 * Declares PriceTypeReason and PriceTypeReasonSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceTypeReasons : List<PriceTypeReason>
	{ }

	public class PriceTypeReason
	{ }

	public class PriceTypeReasonSummaries : List<PriceTypeReasonSummary>
	{ }

	public class PriceTypeReasonSummary
	{ }
}
