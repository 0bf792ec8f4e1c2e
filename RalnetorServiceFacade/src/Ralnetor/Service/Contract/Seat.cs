/*
 * Declares Seat and SeatSummary with no members, each with a List subclass.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Seats : List<Seat>
	{ }

	public class Seat
	{ }

	public class SeatSummaries : List<SeatSummary>
	{ }

	public class SeatSummary
	{ }
}
