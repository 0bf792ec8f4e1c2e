/*
 * ConstituentGroups and ConstituentGroupSummaries inherit List unchanged to name collections of
 * two empty classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ConstituentGroups : List<ConstituentGroup>
	{ }

	public class ConstituentGroup
	{ }

	public class ConstituentGroupSummaries : List<ConstituentGroupSummary>
	{ }

	public class ConstituentGroupSummary
	{ }
}
