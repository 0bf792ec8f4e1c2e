/*
 * Declares GiftAidIneligibleReason and GiftAidIneligibleReasonSummary with no members, alongside
 * collection types for each that inherit List unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class GiftAidIneligibleReasons : List<GiftAidIneligibleReason>
	{ }

	public class GiftAidIneligibleReason
	{ }

	public class GiftAidIneligibleReasonSummaries : List<GiftAidIneligibleReasonSummary>
	{ }

	public class GiftAidIneligibleReasonSummary
	{ }
}
