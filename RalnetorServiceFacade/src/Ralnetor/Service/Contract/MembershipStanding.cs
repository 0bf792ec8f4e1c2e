/*
 * Declares MembershipStanding and MembershipStandingSummary without members, each paired with a
 * collection that only inherits List behaviour.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MembershipStandings : List<MembershipStanding>
	{ }

	public class MembershipStanding
	{ }

	public class MembershipStandingSummaries : List<MembershipStandingSummary>
	{ }

	public class MembershipStandingSummary
	{ }
}
