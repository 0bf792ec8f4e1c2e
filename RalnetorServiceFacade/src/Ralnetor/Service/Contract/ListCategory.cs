/*
 * Declares ListCategory and ListCategorySummary without members, plus ListCategories and
 * ListCategorySummaries as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ListCategories : List<ListCategory>
	{ }

	public class ListCategory
	{ }

	public class ListCategorySummaries : List<ListCategorySummary>
	{ }

	public class ListCategorySummary
	{ }
}
