/*
 * Declares QualificationCategory and QualificationCategorySummary with no members, each paired
 * with a List subclass that adds no members of its own.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class QualificationCategories : List<QualificationCategory>
	{ }

	public class QualificationCategory
	{ }

	public class QualificationCategorySummaries : List<QualificationCategorySummary>
	{ }

	public class QualificationCategorySummary
	{ }
}
