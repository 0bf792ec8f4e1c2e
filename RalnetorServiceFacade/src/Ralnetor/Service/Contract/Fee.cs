/*
 * Fee and FeeSummary are empty; Fees and FeeSummaries subclass List without additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Fees : List<Fee>
	{ }

	public class Fee
	{ }

	public class FeeSummaries : List<FeeSummary>
	{ }

	public class FeeSummary
	{ }
}
