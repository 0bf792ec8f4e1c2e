/*
 * Declares KeywordCategory and KeywordCategorySummary with no members, and KeywordCategories and
 * KeywordCategorySummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class KeywordCategories : List<KeywordCategory>
	{ }

	public class KeywordCategory
	{ }

	public class KeywordCategorySummaries : List<KeywordCategorySummary>
	{ }

	public class KeywordCategorySummary
	{ }
}
