/*
 * ContributionImportSet and ContributionImportSetSummary declare no members;
 * ContributionImportSets and ContributionImportSetSummaries inherit List without any additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContributionImportSets : List<ContributionImportSet>
	{ }

	public class ContributionImportSet
	{ }

	public class ContributionImportSetSummaries : List<ContributionImportSetSummary>
	{ }

	public class ContributionImportSetSummary
	{ }
}
