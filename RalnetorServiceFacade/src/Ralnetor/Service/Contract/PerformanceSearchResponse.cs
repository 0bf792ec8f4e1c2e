/*
 * Declares a memberless PerformanceSearchResponse and PerformanceSearchResponses, a collection
 * adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformanceSearchResponses : List<PerformanceSearchResponse>
	{ }

	public class PerformanceSearchResponse
	{ }
}
