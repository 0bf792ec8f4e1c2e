/*
 * Declares Resource and ResourceSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Resources : List<Resource>
	{ }

	public class Resource
	{ }

	public class ResourceSummaries : List<ResourceSummary>
	{ }

	public class ResourceSummary
	{ }
}
