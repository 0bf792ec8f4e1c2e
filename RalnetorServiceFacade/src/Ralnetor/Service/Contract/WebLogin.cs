/*
 * Declares WebLogin with no members, and WebLogins, a List of WebLogin that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class WebLogins : List<WebLogin>
	{ }

	public class WebLogin
	{ }
}
