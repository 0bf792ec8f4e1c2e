/*
 * Declares UpdatePriceResponse with no members, and UpdatePriceResponses, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class UpdatePriceResponses : List<UpdatePriceResponse>
	{ }

	public class UpdatePriceResponse
	{ }
}
