/*
 * Declares PaymentType and PaymentTypeSummary without members, plus PaymentTypes and
 * PaymentTypeSummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PaymentTypes : List<PaymentType>
	{ }

	public class PaymentType
	{ }

	public class PaymentTypeSummaries : List<PaymentTypeSummary>
	{ }

	public class PaymentTypeSummary
	{ }
}
