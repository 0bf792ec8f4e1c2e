/*
 * Declares PhoneType and PhoneTypeSummary without members, plus PhoneTypes and PhoneTypeSummaries
 * as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PhoneTypes : List<PhoneType>
	{ }

	public class PhoneType
	{ }

	public class PhoneTypeSummaries : List<PhoneTypeSummary>
	{ }

	public class PhoneTypeSummary
	{ }
}
