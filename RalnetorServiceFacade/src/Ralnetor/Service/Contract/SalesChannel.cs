/*
 * Declares SalesChannel and SalesChannelSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SalesChannels : List<SalesChannel>
	{ }

	public class SalesChannel
	{ }

	public class SalesChannelSummaries : List<SalesChannelSummary>
	{ }

	public class SalesChannelSummary
	{ }
}
