/*
 * ConstituentTypes and ConstituentTypeSummaries inherit List unchanged, naming collections of two
 * member-less classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ConstituentTypes : List<ConstituentType>
	{ }

	public class ConstituentType
	{ }

	public class ConstituentTypeSummaries : List<ConstituentTypeSummary>
	{ }

	public class ConstituentTypeSummary
	{ }
}
