/*
 * Declares ProductSearchResponse with no members, and ProductSearchResponses, a List of it adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ProductSearchResponses : List<ProductSearchResponse>
	{ }

	public class ProductSearchResponse
	{ }
}
