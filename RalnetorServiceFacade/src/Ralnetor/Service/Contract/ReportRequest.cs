/*
 * Declares ReportRequest with no members, and ReportRequests, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ReportRequests : List<ReportRequest>
	{ }

	public class ReportRequest
	{ }
}
