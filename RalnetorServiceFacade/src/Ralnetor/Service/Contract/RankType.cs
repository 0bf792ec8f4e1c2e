/*
 * Declares RankType and RankTypeSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class RankTypes : List<RankType>
	{ }

	public class RankType
	{ }

	public class RankTypeSummaries : List<RankTypeSummary>
	{ }

	public class RankTypeSummary
	{ }
}
