/*
 * DocumentCategories and DocumentCategorySummaries inherit List unchanged, naming collections of
 * two member-less classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class DocumentCategories : List<DocumentCategory>
	{ }

	public class DocumentCategory
	{ }

	public class DocumentCategorySummaries : List<DocumentCategorySummary>
	{ }

	public class DocumentCategorySummary
	{ }
}
