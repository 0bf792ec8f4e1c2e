/*
 * Declares a memberless GiftCertificateTransaction and GiftCertificateTransactions, a collection
 * adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class GiftCertificateTransactions : List<GiftCertificateTransaction>
	{ }

	public class GiftCertificateTransaction
	{ }
}
