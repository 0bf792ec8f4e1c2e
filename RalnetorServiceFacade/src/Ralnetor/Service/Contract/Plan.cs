/*
 * Declares a memberless Plan and Plans, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Plans : List<Plan>
	{ }

	public class Plan
	{ }
}
