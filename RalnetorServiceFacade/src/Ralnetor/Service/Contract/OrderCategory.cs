/*
 * Declares OrderCategory and OrderCategorySummary with no members, plus OrderCategories and
 * OrderCategorySummaries as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class OrderCategories : List<OrderCategory>
	{ }

	public class OrderCategory
	{ }

	public class OrderCategorySummaries : List<OrderCategorySummary>
	{ }

	public class OrderCategorySummary
	{ }
}
