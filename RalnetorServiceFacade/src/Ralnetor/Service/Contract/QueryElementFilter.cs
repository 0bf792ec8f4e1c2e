/*
 * Declares QueryElementFilter and QueryElementFilterSummary with no members, each paired with a
 * List subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class QueryElementFilters : List<QueryElementFilter>
	{ }

	public class QueryElementFilter
	{ }

	public class QueryElementFilterSummaries : List<QueryElementFilterSummary>
	{ }

	public class QueryElementFilterSummary
	{ }
}
