/*
 * Declares Organization and OrganizationSummary with no members, plus Organizations and
 * OrganizationSummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Organizations : List<Organization>
	{ }

	public class Organization
	{ }

	public class OrganizationSummaries : List<OrganizationSummary>
	{ }

	public class OrganizationSummary
	{ }
}
