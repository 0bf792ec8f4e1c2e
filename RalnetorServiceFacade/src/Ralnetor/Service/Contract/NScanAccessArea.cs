/*
 * Declares NScanAccessArea and NScanAccessAreaSummary with no members, plus NScanAccessAreas and
 * NScanAccessAreaSummaries as plain List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class NScanAccessAreas : List<NScanAccessArea>
	{ }

	public class NScanAccessArea
	{ }

	public class NScanAccessAreaSummaries : List<NScanAccessAreaSummary>
	{ }

	public class NScanAccessAreaSummary
	{ }
}
