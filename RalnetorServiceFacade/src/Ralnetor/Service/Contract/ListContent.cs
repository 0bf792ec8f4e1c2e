/*
 * Declares a memberless ListContent and ListContents, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ListContents : List<ListContent>
	{ }

	public class ListContent
	{ }
}
