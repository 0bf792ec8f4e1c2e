/*
 * BulkCopySet and BulkCopySetSummary are empty; BulkCopySets and BulkCopySetSummaries subclass
 * List without additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BulkCopySets : List<BulkCopySet>
	{ }

	public class BulkCopySet
	{ }

	public class BulkCopySetSummaries : List<BulkCopySetSummary>
	{ }

	public class BulkCopySetSummary
	{ }
}
