/*
 * AnalyticsReports inherits List of AnalyticsReport without additions; AnalyticsReport has an
 * empty body.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AnalyticsReports : List<AnalyticsReport>
	{ }

	public class AnalyticsReport
	{ }
}
