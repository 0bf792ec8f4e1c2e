/*
 * Declares SourceGroup and SourceGroupSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SourceGroups : List<SourceGroup>
	{ }

	public class SourceGroup
	{ }

	public class SourceGroupSummaries : List<SourceGroupSummary>
	{ }

	public class SourceGroupSummary
	{ }
}
