/*
 * Declares MembershipLevel and MembershipLevelSummary with no members, and MembershipLevels and
 * MembershipLevelSummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MembershipLevels : List<MembershipLevel>
	{ }

	public class MembershipLevel
	{ }

	public class MembershipLevelSummaries : List<MembershipLevelSummary>
	{ }

	public class MembershipLevelSummary
	{ }
}
