/*
 * Declares a memberless NameValue and NameValues, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class NameValues : List<NameValue>
	{ }

	public class NameValue
	{ }
}
