/*
 * BulkDailyCopyExclusions behaves exactly as List of BulkDailyCopyExclusion, an empty class.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BulkDailyCopyExclusions : List<BulkDailyCopyExclusion>
	{ }

	public class BulkDailyCopyExclusion
	{ }
}
