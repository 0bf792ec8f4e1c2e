/*
 * ExpiredReportRequests behaves exactly as List of ExpiredReportRequest, an empty class.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ExpiredReportRequests : List<ExpiredReportRequest>
	{ }

	public class ExpiredReportRequest
	{ }
}
