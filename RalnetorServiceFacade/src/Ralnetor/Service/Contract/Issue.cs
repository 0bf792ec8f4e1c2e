/*
 * Declares a memberless Issue and Issues, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Issues : List<Issue>
	{ }

	public class Issue
	{ }
}
