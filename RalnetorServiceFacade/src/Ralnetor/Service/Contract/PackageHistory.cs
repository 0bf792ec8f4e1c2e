/*
 * Declares a memberless PackageHistory and PackageHistories, a collection adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PackageHistories : List<PackageHistory>
	{ }

	public class PackageHistory
	{ }
}
