/*
 * Declares ProductDescribeResponse with no members, and ProductDescribeResponses, a List of it
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ProductDescribeResponses : List<ProductDescribeResponse>
	{ }

	public class ProductDescribeResponse
	{ }
}
