/*
 * Declares ServiceResourceUserGroup and ServiceResourceUserGroupSummary with no members, each
 * paired with a List subclass, ServiceResourceUserGroups or ServiceResourceUserGroupSummaries,
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ServiceResourceUserGroups : List<ServiceResourceUserGroup>
	{ }

	public class ServiceResourceUserGroup
	{ }

	public class ServiceResourceUserGroupSummaries : List<ServiceResourceUserGroupSummary>
	{ }

	public class ServiceResourceUserGroupSummary
	{ }
}
