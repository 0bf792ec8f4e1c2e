/*
 * Declares PaymentGatewayTransactionType and PaymentGatewayTransactionTypeSummary with no members,
 * and PaymentGatewayTransactionTypes and PaymentGatewayTransactionTypeSummaries as List subclasses
 * that add nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PaymentGatewayTransactionTypes : List<PaymentGatewayTransactionType>
	{ }

	public class PaymentGatewayTransactionType
	{ }

	public class PaymentGatewayTransactionTypeSummaries : List<PaymentGatewayTransactionTypeSummary>
	{ }

	public class PaymentGatewayTransactionTypeSummary
	{ }
}
