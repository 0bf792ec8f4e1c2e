/*
 * Declares QueryElement and QueryElementSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class QueryElements : List<QueryElement>
	{ }

	public class QueryElement
	{ }

	public class QueryElementSummaries : List<QueryElementSummary>
	{ }

	public class QueryElementSummary
	{ }
}
