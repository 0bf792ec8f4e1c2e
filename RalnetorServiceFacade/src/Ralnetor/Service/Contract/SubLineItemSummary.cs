/*
 * Declares SubLineItemSummary with no members, and SubLineItemSummaries, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SubLineItemSummaries : List<SubLineItemSummary>
	{ }

	public class SubLineItemSummary
	{ }
}
