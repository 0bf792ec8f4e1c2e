/*
 * Declares MembershipPeriod and MembershipPeriodSummary with no members, and MembershipPeriods and
 * MembershipPeriodSummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MembershipPeriods : List<MembershipPeriod>
	{ }

	public class MembershipPeriod
	{ }

	public class MembershipPeriodSummaries : List<MembershipPeriodSummary>
	{ }

	public class MembershipPeriodSummary
	{ }
}
