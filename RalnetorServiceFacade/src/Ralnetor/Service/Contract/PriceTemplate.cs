/*
 * Declares PriceTemplate and PriceTemplateSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceTemplates : List<PriceTemplate>
	{ }

	public class PriceTemplate
	{ }

	public class PriceTemplateSummaries : List<PriceTemplateSummary>
	{ }

	public class PriceTemplateSummary
	{ }
}
