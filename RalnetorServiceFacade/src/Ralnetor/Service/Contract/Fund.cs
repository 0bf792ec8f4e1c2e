/*
 * Declares Fund and FundSummary with no members, plus FundSummaries as an unextended List of
 * FundSummary.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Fund
	{ }

	public class FundSummaries : List<FundSummary>
	{ }

	public class FundSummary
	{ }
}
