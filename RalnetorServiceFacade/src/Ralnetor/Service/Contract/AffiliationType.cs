/*
 * AffiliationType and its summary are empty; AffiliationTypes and AffiliationTypeSummaries
 * subclass List only to name collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AffiliationTypes : List<AffiliationType>
	{ }

	public class AffiliationType
	{ }

	public class AffiliationTypeSummaries : List<AffiliationTypeSummary>
	{ }

	public class AffiliationTypeSummary
	{ }
}
