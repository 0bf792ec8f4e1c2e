/*
 * Declares Program and ProgramSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Programs : List<Program>
	{ }

	public class Program
	{ }

	public class ProgramSummaries : List<ProgramSummary>
	{ }

	public class ProgramSummary
	{ }
}
