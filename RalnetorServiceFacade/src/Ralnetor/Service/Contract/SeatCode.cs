/*
 * Declares SeatCode and SeatCodeSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SeatCodes : List<SeatCode>
	{ }

	public class SeatCode
	{ }

	public class SeatCodeSummaries : List<SeatCodeSummary>
	{ }

	public class SeatCodeSummary
	{ }
}
