/*
 * Declares SpecialActivityStatus and SpecialActivityStatusSummary with no members, each paired
 * with a List subclass that adds no members of its own.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SpecialActivityStatuses : List<SpecialActivityStatus>
	{ }

	public class SpecialActivityStatus
	{ }

	public class SpecialActivityStatusSummaries : List<SpecialActivityStatusSummary>
	{ }

	public class SpecialActivityStatusSummary
	{ }
}
