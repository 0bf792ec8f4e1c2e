/*
 * Declares PackageWebContent and PackageWebContentSummary with no members, each paired with a
 * collection that only inherits List behaviour.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PackageWebContents : List<PackageWebContent>
	{ }

	public class PackageWebContent
	{ }

	public class PackageWebContentSummaries : List<PackageWebContentSummary>
	{ }

	public class PackageWebContentSummary
	{ }
}
