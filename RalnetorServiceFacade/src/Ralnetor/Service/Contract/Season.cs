/*
 * Declares Season and SeasonSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Seasons : List<Season>
	{ }

	public class Season
	{ }

	public class SeasonSummaries : List<SeasonSummary>
	{ }

	public class SeasonSummary
	{ }
}
