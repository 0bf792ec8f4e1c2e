/*
 * Declares ResourceType and ResourceTypeSummary with no members, each paired with a List subclass
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ResourceTypes : List<ResourceType>
	{ }

	public class ResourceType
	{ }

	public class ResourceTypeSummaries : List<ResourceTypeSummary>
	{ }

	public class ResourceTypeSummary
	{ }
}
