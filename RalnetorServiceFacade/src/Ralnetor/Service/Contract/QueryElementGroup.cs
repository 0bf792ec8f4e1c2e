/*
 * Declares QueryElementGroup with no members, and QueryElementGroups, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class QueryElementGroups : List<QueryElementGroup>
	{ }

	public class QueryElementGroup
	{ }
}
