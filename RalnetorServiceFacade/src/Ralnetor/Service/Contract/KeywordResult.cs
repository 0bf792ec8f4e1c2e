/*
 * Declares a memberless KeywordResult and KeywordResults, a collection adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class KeywordResults : List<KeywordResult>
	{ }

	public class KeywordResult
	{ }
}
