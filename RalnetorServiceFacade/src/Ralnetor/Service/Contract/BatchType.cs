/*
 * BatchType and BatchTypeSummary are empty; BatchTypes and BatchTypeSummaries subclass List
 * unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BatchTypes : List<BatchType>
	{ }

	public class BatchType
	{ }

	public class BatchTypeSummaries : List<BatchTypeSummary>
	{ }

	public class BatchTypeSummary
	{ }
}
