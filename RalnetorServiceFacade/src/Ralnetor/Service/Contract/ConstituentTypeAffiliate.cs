/*
 * ConstituentTypeAffiliate and ConstituentTypeAffiliateSummary are empty;
 * ConstituentTypeAffiliates and ConstituentTypeAffiliateSummaries subclass List and add nothing to
 * it.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ConstituentTypeAffiliates : List<ConstituentTypeAffiliate>
	{ }

	public class ConstituentTypeAffiliate
	{ }

	public class ConstituentTypeAffiliateSummaries : List<ConstituentTypeAffiliateSummary>
	{ }

	public class ConstituentTypeAffiliateSummary
	{ }
}
