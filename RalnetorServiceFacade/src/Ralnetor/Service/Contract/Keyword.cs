/*
 * Declares Keyword and KeywordSummary with no members, plus Keywords and KeywordSummaries as plain
 * List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Keywords : List<Keyword>
	{ }

	public class Keyword
	{ }

	public class KeywordSummaries : List<KeywordSummary>
	{ }

	public class KeywordSummary
	{ }
}
