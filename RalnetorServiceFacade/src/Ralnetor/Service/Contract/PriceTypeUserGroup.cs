/*
 * Declares PriceTypeUserGroup with no members, and PriceTypeUserGroups, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PriceTypeUserGroups : List<PriceTypeUserGroup>
	{ }

	public class PriceTypeUserGroup
	{ }
}
