/*
 * Declares SeatHoldDetail with no members, and SeatHoldDetails, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SeatHoldDetails : List<SeatHoldDetail>
	{ }

	public class SeatHoldDetail
	{ }
}
