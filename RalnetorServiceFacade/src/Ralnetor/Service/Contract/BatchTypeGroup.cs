/*
 * BatchTypeGroups and BatchTypeGroupSummaries inherit List unchanged, naming collections of two
 * member-less classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BatchTypeGroups : List<BatchTypeGroup>
	{ }

	public class BatchTypeGroup
	{ }

	public class BatchTypeGroupSummaries : List<BatchTypeGroupSummary>
	{ }

	public class BatchTypeGroupSummary
	{ }
}
