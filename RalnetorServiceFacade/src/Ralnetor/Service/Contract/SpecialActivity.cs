/*
 * Declares SpecialActivity with no members, and SpecialActivities, a List of it that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class SpecialActivities : List<SpecialActivity>
	{ }

	public class SpecialActivity
	{ }
}
