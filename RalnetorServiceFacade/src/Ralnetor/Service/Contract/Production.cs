/*
 * Declares Production and ProductionSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Productions : List<Production>
	{ }

	public class Production
	{ }

	public class ProductionSummaries : List<ProductionSummary>
	{ }

	public class ProductionSummary
	{ }
}
