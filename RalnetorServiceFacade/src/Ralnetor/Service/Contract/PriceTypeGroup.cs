/*
 * Declares PriceTypeGroup and PriceTypeGroupSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceTypeGroups : List<PriceTypeGroup>
	{ }

	public class PriceTypeGroup
	{ }

	public class PriceTypeGroupSummaries : List<PriceTypeGroupSummary>
	{ }

	public class PriceTypeGroupSummary
	{ }
}
