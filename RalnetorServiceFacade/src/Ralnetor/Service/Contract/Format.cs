/*
 * Declares Format and FormatSummary with no members, and Formats and FormatSummaries as plain List
 * subclasses holding each.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Formats : List<Format>
	{ }

	public class Format
	{ }

	public class FormatSummaries : List<FormatSummary>
	{ }

	public class FormatSummary
	{ }
}
