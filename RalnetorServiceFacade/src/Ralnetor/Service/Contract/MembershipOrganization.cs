/*
 * Declares MembershipOrganization and MembershipOrganizationSummary with no members, plus
 * MembershipOrganizations and MembershipOrganizationSummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MembershipOrganizations : List<MembershipOrganization>
	{ }

	public class MembershipOrganization
	{ }

	public class MembershipOrganizationSummaries : List<MembershipOrganizationSummary>
	{ }

	public class MembershipOrganizationSummary
	{ }
}
