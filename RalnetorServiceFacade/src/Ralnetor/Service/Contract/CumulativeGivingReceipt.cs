/*
 * CumulativeGivingReceipts adds nothing to List of CumulativeGivingReceipt, which has an empty
 * body.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CumulativeGivingReceipts : List<CumulativeGivingReceipt>
	{ }

	public class CumulativeGivingReceipt
	{ }
}
