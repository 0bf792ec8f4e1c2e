/*
 * ControlGroupUserGroup and ControlGroupUserGroupSummary declare no members;
 * ControlGroupUserGroups and ControlGroupUserGroupSummaries subclass List purely to name
 * collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ControlGroupUserGroups : List<ControlGroupUserGroup>
	{ }

	public class ControlGroupUserGroup
	{ }

	public class ControlGroupUserGroupSummaries : List<ControlGroupUserGroupSummary>
	{ }

	public class ControlGroupUserGroupSummary
	{ }
}
