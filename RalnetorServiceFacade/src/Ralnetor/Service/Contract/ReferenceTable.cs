/*
 * Declares ReferenceTable and ReferenceTableSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ReferenceTables : List<ReferenceTable>
	{ }

	public class ReferenceTable
	{ }

	public class ReferenceTableSummaries : List<ReferenceTableSummary>
	{ }

	public class ReferenceTableSummary
	{ }
}
