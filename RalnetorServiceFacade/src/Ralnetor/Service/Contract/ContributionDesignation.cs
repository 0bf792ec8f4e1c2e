/*
 * ContributionDesignation and ContributionDesignationSummary are empty classes;
 * ContributionDesignations and ContributionDesignationSummaries subclass List purely to name
 * collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContributionDesignations : List<ContributionDesignation>
	{ }

	public class ContributionDesignation
	{ }

	public class ContributionDesignationSummaries : List<ContributionDesignationSummary>
	{ }

	public class ContributionDesignationSummary
	{ }
}
