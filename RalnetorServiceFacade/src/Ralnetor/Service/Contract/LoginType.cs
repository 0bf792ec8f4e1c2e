/*
 * Declares LoginType and LoginTypeSummary with no members, plus LoginTypes and LoginTypeSummaries
 * as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class LoginTypes : List<LoginType>
	{ }

	public class LoginType
	{ }

	public class LoginTypeSummaries : List<LoginTypeSummary>
	{ }

	public class LoginTypeSummary
	{ }
}
