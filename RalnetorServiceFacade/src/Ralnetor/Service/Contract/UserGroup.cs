/*
 * Declares UserGroup and UserGroupSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class UserGroups : List<UserGroup>
	{ }

	public class UserGroup
	{ }

	public class UserGroupSummaries : List<UserGroupSummary>
	{ }

	public class UserGroupSummary
	{ }
}
