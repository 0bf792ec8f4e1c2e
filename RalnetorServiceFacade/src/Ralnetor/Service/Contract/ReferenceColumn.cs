/*
 * Declares ReferenceColumn and ReferenceColumnSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ReferenceColumns : List<ReferenceColumn>
	{ }

	public class ReferenceColumn
	{ }

	public class ReferenceColumnSummaries : List<ReferenceColumnSummary>
	{ }

	public class ReferenceColumnSummary
	{ }
}
