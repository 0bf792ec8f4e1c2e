/*
 * Declares Qualification and QualificationSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Qualifications : List<Qualification>
	{ }

	public class Qualification
	{ }

	public class QualificationSummaries : List<QualificationSummary>
	{ }

	public class QualificationSummary
	{ }
}
