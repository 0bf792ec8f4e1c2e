/*
 * Declares User with no members, and Users, a List of User that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Users : List<User>
	{ }

	public class User
	{ }
}
