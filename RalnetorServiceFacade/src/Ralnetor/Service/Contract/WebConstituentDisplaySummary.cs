/*
 * Declares WebConstituentDisplaySummary with no members, and WebConstituentDisplaySummaries, a
 * List of it adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class WebConstituentDisplaySummaries : List<WebConstituentDisplaySummary>
	{ }

	public class WebConstituentDisplaySummary
	{ }
}
