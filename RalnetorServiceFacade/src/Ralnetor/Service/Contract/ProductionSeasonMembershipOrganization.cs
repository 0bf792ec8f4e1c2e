/*
 * Declares ProductionSeasonMembershipOrganization and its Summary counterpart, both with no
 * members, each paired with a List subclass, ProductionSeasonMembershipOrganizations and
 * ProductionSeasonMembershipOrganizationSummaries, that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ProductionSeasonMembershipOrganizations : List<ProductionSeasonMembershipOrganization>
	{ }

	public class ProductionSeasonMembershipOrganization
	{ }

	public class ProductionSeasonMembershipOrganizationSummaries : List<ProductionSeasonMembershipOrganizationSummary>
	{ }

	public class ProductionSeasonMembershipOrganizationSummary
	{ }
}
