/*
 * AttendanceHistories subclasses List of AttendanceHistory unchanged; AttendanceHistory has an
 * empty body.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AttendanceHistories : List<AttendanceHistory>
	{ }

	public class AttendanceHistory
	{ }
}
