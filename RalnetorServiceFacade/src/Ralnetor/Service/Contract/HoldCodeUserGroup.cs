/*
 * Declares HoldCodeUserGroup and HoldCodeUserGroupSummary with no members, each paired with a
 * collection type that only inherits List behaviour.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class HoldCodeUserGroups : List<HoldCodeUserGroup>
	{ }

	public class HoldCodeUserGroup
	{ }

	public class HoldCodeUserGroupSummaries : List<HoldCodeUserGroupSummary>
	{ }

	public class HoldCodeUserGroupSummary
	{ }
}
