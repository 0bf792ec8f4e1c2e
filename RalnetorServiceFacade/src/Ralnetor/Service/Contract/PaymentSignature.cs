/*
 * Declares a memberless PaymentSignature and PaymentSignatures, a collection adding nothing to
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PaymentSignatures : List<PaymentSignature>
	{ }

	public class PaymentSignature
	{ }
}
