/*
 * Declares a memberless PackageSearchResponse and PackageSearchResponses, a collection adding
 * nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PackageSearchResponses : List<PackageSearchResponse>
	{ }

	public class PackageSearchResponse
	{ }
}
