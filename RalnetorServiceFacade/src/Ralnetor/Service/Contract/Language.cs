/*
 * Declares Language and LanguageSummary with no members, plus Languages and LanguageSummaries as
 * plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Languages : List<Language>
	{ }

	public class Language
	{ }

	public class LanguageSummaries : List<LanguageSummary>
	{ }

	public class LanguageSummary
	{ }
}
