/*
 * Declares SessionVariable with no members, and SessionVariables, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SessionVariables : List<SessionVariable>
	{ }

	public class SessionVariable
	{ }
}
