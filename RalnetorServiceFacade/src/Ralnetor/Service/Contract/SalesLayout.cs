/*
 * Declares SalesLayout and SalesLayoutSummary with no members; only the summary gets a List
 * subclass.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SalesLayout
	{ }

	public class SalesLayoutSummaries : List<SalesLayoutSummary>
	{ }

	public class SalesLayoutSummary
	{ }
}
