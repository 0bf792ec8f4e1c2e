/*
 * Declares a memberless ListContentsDetail and ListContentsDetails, a collection adding nothing to
 * List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ListContentsDetails : List<ListContentsDetail>
	{ }

	public class ListContentsDetail
	{ }
}
