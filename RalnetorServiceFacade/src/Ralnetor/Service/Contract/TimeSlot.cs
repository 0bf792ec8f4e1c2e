/*
 * Declares TimeSlot and TimeSlotSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class TimeSlots : List<TimeSlot>
	{ }

	public class TimeSlot
	{ }

	public class TimeSlotSummaries : List<TimeSlotSummary>
	{ }

	public class TimeSlotSummary
	{ }
}
