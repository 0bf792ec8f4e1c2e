/*
 * Declares PhilanthropyType and PhilanthropyTypeSummary with no members, and PhilanthropyTypes and
 * PhilanthropyTypeSummaries as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PhilanthropyTypes : List<PhilanthropyType>
	{ }

	public class PhilanthropyType
	{ }

	public class PhilanthropyTypeSummaries : List<PhilanthropyTypeSummary>
	{ }

	public class PhilanthropyTypeSummary
	{ }
}
