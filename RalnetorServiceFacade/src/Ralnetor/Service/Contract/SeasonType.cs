/*
 * Declares SeasonType and SeasonTypeSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SeasonTypes : List<SeasonType>
	{ }

	public class SeasonType
	{ }

	public class SeasonTypeSummaries : List<SeasonTypeSummary>
	{ }

	public class SeasonTypeSummary
	{ }
}
