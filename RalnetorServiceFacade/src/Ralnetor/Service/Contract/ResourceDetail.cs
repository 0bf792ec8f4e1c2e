/*
 * Declares ResourceDetail with no members, and ResourceDetails, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ResourceDetails : List<ResourceDetail>
	{ }

	public class ResourceDetail
	{ }
}
