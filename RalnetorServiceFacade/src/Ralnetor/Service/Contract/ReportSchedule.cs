/*
 * Declares ReportSchedule with no members, and ReportSchedules, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ReportSchedules : List<ReportSchedule>
	{ }

	public class ReportSchedule
	{ }
}
