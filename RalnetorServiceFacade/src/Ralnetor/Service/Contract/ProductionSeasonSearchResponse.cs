/*
 * Declares ProductionSeasonSearchResponse with no members, and ProductionSeasonSearchResponses, a
 * List of it adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ProductionSeasonSearchResponses : List<ProductionSeasonSearchResponse>
	{ }

	public class ProductionSeasonSearchResponse
	{ }
}
