/*
 * Declares InventoryWebContent and InventoryWebContentSummary with no members, each paired with a
 * collection that only inherits List behaviour.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class InventoryWebContents : List<InventoryWebContent>
	{ }

	public class InventoryWebContent
	{ }

	public class InventoryWebContentSummaries : List<InventoryWebContentSummary>
	{ }

	public class InventoryWebContentSummary
	{ }
}
