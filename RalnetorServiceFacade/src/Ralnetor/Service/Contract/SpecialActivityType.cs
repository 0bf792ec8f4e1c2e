/*
 * Declares SpecialActivityType and SpecialActivityTypeSummary with no members, each paired with a
 * List subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SpecialActivityTypes : List<SpecialActivityType>
	{ }

	public class SpecialActivityType
	{ }

	public class SpecialActivityTypeSummaries : List<SpecialActivityTypeSummary>
	{ }

	public class SpecialActivityTypeSummary
	{ }
}
