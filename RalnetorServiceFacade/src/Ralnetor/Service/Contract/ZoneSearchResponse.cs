/*
 * Declares an empty contract class and a named list type holding it.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ZoneSearchResponses : List<ZoneSearchResponse>
	{ }

	public class ZoneSearchResponse
	{ }
}
