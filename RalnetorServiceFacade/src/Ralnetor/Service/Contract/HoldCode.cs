/*
 * Declares a memberless HoldCode and HoldCodes, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class HoldCodes : List<HoldCode>
	{ }

	public class HoldCode
	{ }
}
