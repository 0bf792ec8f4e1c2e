/*
 * Declares ResearchType and ResearchTypeSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ResearchTypes : List<ResearchType>
	{ }

	public class ResearchType
	{ }

	public class ResearchTypeSummaries : List<ResearchTypeSummary>
	{ }

	public class ResearchTypeSummary
	{ }
}
