/*
 * ContactPointCategory and ContactPointCategorySummary are empty; ContactPointCategories and
 * ContactPointCategorySummaries subclass List without additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ContactPointCategories : List<ContactPointCategory>
	{ }

	public class ContactPointCategory
	{ }

	public class ContactPointCategorySummaries : List<ContactPointCategorySummary>
	{ }

	public class ContactPointCategorySummary
	{ }
}
