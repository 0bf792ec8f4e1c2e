/*
 * Declares a memberless PackagePerformanceGroupDetail and a collection of it that only inherits
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PackagePerformanceGroupDetails : List<PackagePerformanceGroupDetail>
	{ }

	public class PackagePerformanceGroupDetail
	{ }
}
