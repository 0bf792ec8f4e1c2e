/*
 * Declares SeatHold with no members, and SeatHolds, a List of SeatHold that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SeatHolds : List<SeatHold>
	{ }

	public class SeatHold
	{ }
}
