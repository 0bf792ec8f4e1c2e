/*
 * Declares NameStatus and NameStatusSummary without members, and NameStatuses and
 * NameStatusSummaries as List subclasses that add nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class NameStatuses : List<NameStatus>
	{ }

	public class NameStatus
	{ }

	public class NameStatusSummaries : List<NameStatusSummary>
	{ }

	public class NameStatusSummary
	{ }
}
