/*
 * EmarketIndicators and EmarketIndicatorSummaries inherit List unchanged, naming collections of
 * two member-less classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class EmarketIndicators : List<EmarketIndicator>
	{ }

	public class EmarketIndicator
	{ }

	public class EmarketIndicatorSummaries : List<EmarketIndicatorSummary>
	{ }

	public class EmarketIndicatorSummary
	{ }
}
