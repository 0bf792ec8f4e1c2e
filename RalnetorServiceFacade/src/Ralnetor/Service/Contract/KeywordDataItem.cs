/*
 * Declares a memberless KeywordDataItem and KeywordDataItems, a collection adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class KeywordDataItems : List<KeywordDataItem>
	{ }

	public class KeywordDataItem
	{ }
}
