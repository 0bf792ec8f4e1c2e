/*
 * Declares SeatStatus and SeatStatusSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SeatStatuses : List<SeatStatus>
	{ }

	public class SeatStatus
	{ }

	public class SeatStatusSummaries : List<SeatStatusSummary>
	{ }

	public class SeatStatusSummary
	{ }
}
