/*
 * Associations adds nothing to List of Association, and Association declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Associations : List<Association>
	{ }

	public class Association
	{ }
}
