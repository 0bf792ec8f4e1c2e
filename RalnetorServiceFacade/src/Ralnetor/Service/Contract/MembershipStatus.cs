/*
 * Declares MembershipStatus and MembershipStatusSummary with no members, plus MembershipStatuses
 * and MembershipStatusSummaries as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MembershipStatuses : List<MembershipStatus>
	{ }

	public class MembershipStatus
	{ }

	public class MembershipStatusSummaries : List<MembershipStatusSummary>
	{ }

	public class MembershipStatusSummary
	{ }
}
