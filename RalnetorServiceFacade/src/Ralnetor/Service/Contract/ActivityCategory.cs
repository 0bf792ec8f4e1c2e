/*
 * ActivityCategories and ActivityCategorySummaries inherit List unchanged, giving named collection
 * types for two member-less classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ActivityCategories : List<ActivityCategory>
	{ }

	public class ActivityCategory
	{ }

	public class ActivityCategorySummaries : List<ActivityCategorySummary>
	{ }

	public class ActivityCategorySummary
	{ }
}
