/*
 * Declares Pronoun and PronounSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Pronouns : List<Pronoun>
	{ }

	public class Pronoun
	{ }

	public class PronounSummaries : List<PronounSummary>
	{ }

	public class PronounSummary
	{ }
}
