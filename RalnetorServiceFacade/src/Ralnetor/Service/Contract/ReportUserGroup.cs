/*
 * Declares ReportUserGroup and ReportUserGroupSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ReportUserGroups : List<ReportUserGroup>
	{ }

	public class ReportUserGroup
	{ }

	public class ReportUserGroupSummaries : List<ReportUserGroupSummary>
	{ }

	public class ReportUserGroupSummary
	{ }
}
