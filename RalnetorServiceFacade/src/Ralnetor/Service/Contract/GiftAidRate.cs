/*
 * Declares GiftAidRate and GiftAidRateSummary with no members, plus GiftAidRates and
 * GiftAidRateSummaries as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class GiftAidRates : List<GiftAidRate>
	{ }

	public class GiftAidRate
	{ }

	public class GiftAidRateSummaries : List<GiftAidRateSummary>
	{ }

	public class GiftAidRateSummary
	{ }
}
