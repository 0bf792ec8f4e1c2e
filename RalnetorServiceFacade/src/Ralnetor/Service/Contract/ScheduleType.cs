/*
 * Declares ScheduleType and ScheduleTypeSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ScheduleTypes : List<ScheduleType>
	{ }

	public class ScheduleType
	{ }

	public class ScheduleTypeSummaries : List<ScheduleTypeSummary>
	{ }

	public class ScheduleTypeSummary
	{ }
}
