/*
 * Declares ScheduleOccurrence with no members, and ScheduleOccurrences, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ScheduleOccurrences : List<ScheduleOccurrence>
	{ }

	public class ScheduleOccurrence
	{ }
}
