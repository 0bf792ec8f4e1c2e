/*
 * Declares OutputSet and OutputSetSummary with no members, and OutputSetSummaries as an unextended
 * List of OutputSetSummary.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class OutputSet
	{ }

	public class OutputSetSummaries : List<OutputSetSummary>
	{ }

	public class OutputSetSummary
	{ }
}
