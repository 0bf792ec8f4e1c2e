/*
 * Declares a memberless ModeOfSaleUserGroup and ModeOfSaleUserGroups, a collection adding nothing
 * to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ModeOfSaleUserGroups : List<ModeOfSaleUserGroup>
	{ }

	public class ModeOfSaleUserGroup
	{ }
}
