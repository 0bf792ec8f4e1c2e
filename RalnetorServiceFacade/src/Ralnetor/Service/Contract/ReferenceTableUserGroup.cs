/*
 * Declares ReferenceTableUserGroup and ReferenceTableUserGroupSummary with no members, each paired
 * with a List subclass that adds no members of its own.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ReferenceTableUserGroups : List<ReferenceTableUserGroup>
	{ }

	public class ReferenceTableUserGroup
	{ }

	public class ReferenceTableUserGroupSummaries : List<ReferenceTableUserGroupSummary>
	{ }

	public class ReferenceTableUserGroupSummary
	{ }
}
