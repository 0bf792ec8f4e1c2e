/*
 * Declares OriginalSource and OriginalSourceSummary with no members, and OriginalSources and
 * OriginalSourceSummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class OriginalSources : List<OriginalSource>
	{ }

	public class OriginalSource
	{ }

	public class OriginalSourceSummaries : List<OriginalSourceSummary>
	{ }

	public class OriginalSourceSummary
	{ }
}
