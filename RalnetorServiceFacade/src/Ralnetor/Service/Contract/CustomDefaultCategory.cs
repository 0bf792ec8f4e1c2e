/*
 * CustomDefaultCategory and CustomDefaultCategorySummary are empty; CustomDefaultCategories and
 * CustomDefaultCategorySummaries subclass List purely to name collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CustomDefaultCategories : List<CustomDefaultCategory>
	{ }

	public class CustomDefaultCategory
	{ }

	public class CustomDefaultCategorySummaries : List<CustomDefaultCategorySummary>
	{ }

	public class CustomDefaultCategorySummary
	{ }
}
