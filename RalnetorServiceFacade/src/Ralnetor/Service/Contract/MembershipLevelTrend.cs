/*
 * Declares MembershipLevelTrend and MembershipLevelTrendSummary without members, each paired with
 * a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MembershipLevelTrends : List<MembershipLevelTrend>
	{ }

	public class MembershipLevelTrend
	{ }

	public class MembershipLevelTrendSummaries : List<MembershipLevelTrendSummary>
	{ }

	public class MembershipLevelTrendSummary
	{ }
}
