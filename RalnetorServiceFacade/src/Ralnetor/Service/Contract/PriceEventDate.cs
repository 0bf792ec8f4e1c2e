/*
 * Declares PriceEventDate with no members, and PriceEventDates, a List of PriceEventDate that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceEventDates : List<PriceEventDate>
	{ }

	public class PriceEventDate
	{ }
}
