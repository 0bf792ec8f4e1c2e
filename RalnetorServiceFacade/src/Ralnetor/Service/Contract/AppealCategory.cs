/*
 * AppealCategories and AppealCategorySummaries inherit List unchanged, naming collections of two
 * member-less classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AppealCategories : List<AppealCategory>
	{ }

	public class AppealCategory
	{ }

	public class AppealCategorySummaries : List<AppealCategorySummary>
	{ }

	public class AppealCategorySummary
	{ }
}
