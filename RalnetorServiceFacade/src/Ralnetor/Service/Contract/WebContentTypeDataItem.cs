/*
 * Declares WebContentTypeDataItem with no members, and WebContentTypeDataItems, a List of it
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class WebContentTypeDataItems : List<WebContentTypeDataItem>
	{ }

	public class WebContentTypeDataItem
	{ }
}
