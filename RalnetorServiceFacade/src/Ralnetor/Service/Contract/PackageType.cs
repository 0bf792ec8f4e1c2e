/*
 * Declares PackageType and PackageTypeSummary without members, plus PackageTypes and
 * PackageTypeSummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PackageTypes : List<PackageType>
	{ }

	public class PackageType
	{ }

	public class PackageTypeSummaries : List<PackageTypeSummary>
	{ }

	public class PackageTypeSummary
	{ }
}
