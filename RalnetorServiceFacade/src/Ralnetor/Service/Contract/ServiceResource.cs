/*
 * Declares ServiceResource and ServiceResourceSummary with no members, each paired with a List
 * subclass that adds no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ServiceResources : List<ServiceResource>
	{ }

	public class ServiceResource
	{ }

	public class ServiceResourceSummaries : List<ServiceResourceSummary>
	{ }

	public class ServiceResourceSummary
	{ }
}
