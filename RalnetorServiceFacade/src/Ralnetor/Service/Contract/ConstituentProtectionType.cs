/*
 * ConstituentProtectionType and its summary class declare no members; ConstituentProtectionTypes
 * and ConstituentProtectionTypeSummaries subclass List purely to name collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ConstituentProtectionTypes : List<ConstituentProtectionType>
	{ }

	public class ConstituentProtectionType
	{ }

	public class ConstituentProtectionTypeSummaries : List<ConstituentProtectionTypeSummary>
	{ }

	public class ConstituentProtectionTypeSummary
	{ }
}
