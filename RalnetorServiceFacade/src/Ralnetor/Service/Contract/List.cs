/*
 * Declares List and ListSummary with no members, and ListSummaries as an unextended List of
 * ListSummary.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class List
	{ }

	public class ListSummaries : List<ListSummary>
	{ }

	public class ListSummary
	{ }
}
