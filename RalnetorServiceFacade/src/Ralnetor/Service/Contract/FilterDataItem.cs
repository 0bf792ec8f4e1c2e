/*
 * FilterDataItems adds nothing to List of FilterDataItem, which declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class FilterDataItems : List<FilterDataItem>
	{ }

	public class FilterDataItem
	{ }
}
