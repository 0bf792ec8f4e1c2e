/*
 * DonationLevels and DonationLevelSummaries inherit List unchanged to name collections of two
 * empty classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class DonationLevels : List<DonationLevel>
	{ }

	public class DonationLevel
	{ }

	public class DonationLevelSummaries : List<DonationLevelSummary>
	{ }

	public class DonationLevelSummary
	{ }
}
