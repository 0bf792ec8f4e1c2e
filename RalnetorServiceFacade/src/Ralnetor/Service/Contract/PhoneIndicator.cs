/*
 * Declares PhoneIndicator and PhoneIndicatorSummary with no members, and PhoneIndicators and
 * PhoneIndicatorSummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PhoneIndicators : List<PhoneIndicator>
	{ }

	public class PhoneIndicator
	{ }

	public class PhoneIndicatorSummaries : List<PhoneIndicatorSummary>
	{ }

	public class PhoneIndicatorSummary
	{ }
}
