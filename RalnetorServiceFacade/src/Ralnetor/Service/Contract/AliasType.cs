/*
 * AliasTypeSummary, used by Alias.AliasType, declares no members, like AliasType; both List
 * subclasses add nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AliasTypes : List<AliasType>
	{ }

	public class AliasType
	{ }

	public class AliasTypeSummaries : List<AliasTypeSummary>
	{ }

	public class AliasTypeSummary
	{ }
}
