/*
 * Declares ProductionSeason and ProductionSeasonSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ProductionSeasons : List<ProductionSeason>
	{ }

	public class ProductionSeason
	{ }

	public class ProductionSeasonSummaries : List<ProductionSeasonSummary>
	{ }

	public class ProductionSeasonSummary
	{ }
}
