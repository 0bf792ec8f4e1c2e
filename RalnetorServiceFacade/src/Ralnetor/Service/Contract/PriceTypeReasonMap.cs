/*
 * Declares PriceTypeReasonMap with no members, and PriceTypeReasonMaps, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceTypeReasonMaps : List<PriceTypeReasonMap>
	{ }

	public class PriceTypeReasonMap
	{ }
}
