/*
 * Declares InterestType and InterestTypeSummary without members, plus InterestTypes and
 * InterestTypeSummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class InterestTypes : List<InterestType>
	{ }

	public class InterestType
	{ }

	public class InterestTypeSummaries : List<InterestTypeSummary>
	{ }

	public class InterestTypeSummary
	{ }
}
