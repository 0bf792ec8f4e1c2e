/*
 * Declares a memberless Payment and Payments, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Payments : List<Payment>
	{ }

	public class Payment
	{ }
}
