/*
 * Declares a memberless InventoryContactPermissionType and a collection of it that only inherits
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class InventoryContactPermissionTypes : List<InventoryContactPermissionType>
	{ }

	public class InventoryContactPermissionType
	{ }
}
