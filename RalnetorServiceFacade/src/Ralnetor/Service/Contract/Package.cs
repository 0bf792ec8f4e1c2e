/*
 * Declares Package and PackageSummary with no members, plus Packages and PackageSummaries as plain
 * List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Packages : List<Package>
	{ }

	public class Package
	{ }

	public class PackageSummaries : List<PackageSummary>
	{ }

	public class PackageSummary
	{ }
}
