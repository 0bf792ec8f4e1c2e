/*
 * Declares Prefix and PrefixSummary with no members, plus Prefixes and PrefixSummaries as plain
 * List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Prefixes : List<Prefix>
	{ }

	public class Prefix
	{ }

	public class PrefixSummaries : List<PrefixSummary>
	{ }

	public class PrefixSummary
	{ }
}
