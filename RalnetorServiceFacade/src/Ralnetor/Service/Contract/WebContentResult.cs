/*
 * Declares WebContentResult with no members, and WebContentResults, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class WebContentResults : List<WebContentResult>
	{ }

	public class WebContentResult
	{ }
}
