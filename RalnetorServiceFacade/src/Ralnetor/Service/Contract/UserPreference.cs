/*
 * Declares UserPreference with no members, and UserPreferences, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class UserPreferences : List<UserPreference>
	{ }

	public class UserPreference
	{ }
}
