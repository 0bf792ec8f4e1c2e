/*
 * Declares Source and SourceSummary with no members; only the summary gets a List subclass.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Source
	{ }

	public class SourceSummaries : List<SourceSummary>
	{ }

	public class SourceSummary
	{ }
}
