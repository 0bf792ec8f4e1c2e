/*
 * Declares SchedulePatternType and SchedulePatternTypeSummary with no members, each paired with a
 * List subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SchedulePatternTypes : List<SchedulePatternType>
	{ }

	public class SchedulePatternType
	{ }

	public class SchedulePatternTypeSummaries : List<SchedulePatternTypeSummary>
	{ }

	public class SchedulePatternTypeSummary
	{ }
}
