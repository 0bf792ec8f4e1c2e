/*
 * Declares SystemDefault and SystemDefaultSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SystemDefaults : List<SystemDefault>
	{ }

	public class SystemDefault
	{ }

	public class SystemDefaultSummaries : List<SystemDefaultSummary>
	{ }

	public class SystemDefaultSummary
	{ }
}
