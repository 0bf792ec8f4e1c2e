/*
 * ActivityTypes and ActivityTypeSummaries wrap List without additions; ActivityType and
 * ActivityTypeSummary declare no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ActivityTypes : List<ActivityType>
	{ }

	public class ActivityType
	{ }

	public class ActivityTypeSummaries : List<ActivityTypeSummary>
	{ }

	public class ActivityTypeSummary
	{ }
}
