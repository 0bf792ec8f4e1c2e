/*
 * Declares Theater and TheaterSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Theaters : List<Theater>
	{ }

	public class Theater
	{ }

	public class TheaterSummaries : List<TheaterSummary>
	{ }

	public class TheaterSummary
	{ }
}
