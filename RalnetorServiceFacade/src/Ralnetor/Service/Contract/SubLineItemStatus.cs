/*
 * Declares SubLineItemStatus and SubLineItemStatusSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SubLineItemStatuses : List<SubLineItemStatus>
	{ }

	public class SubLineItemStatus
	{ }

	public class SubLineItemStatusSummaries : List<SubLineItemStatusSummary>
	{ }

	public class SubLineItemStatusSummary
	{ }
}
