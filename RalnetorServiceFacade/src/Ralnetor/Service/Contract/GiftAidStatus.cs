/*
 * Declares GiftAidStatus and GiftAidStatusSummary without members, each paired with a collection
 * that only inherits List behaviour.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class GiftAidStatuses : List<GiftAidStatus>
	{ }

	public class GiftAidStatus
	{ }

	public class GiftAidStatusSummaries : List<GiftAidStatusSummary>
	{ }

	public class GiftAidStatusSummary
	{ }
}
