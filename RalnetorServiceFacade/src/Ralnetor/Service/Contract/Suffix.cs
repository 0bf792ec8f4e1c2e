/*
 * Declares Suffix and SuffixSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Suffixes : List<Suffix>
	{ }

	public class Suffix
	{ }

	public class SuffixSummaries : List<SuffixSummary>
	{ }

	public class SuffixSummary
	{ }
}
