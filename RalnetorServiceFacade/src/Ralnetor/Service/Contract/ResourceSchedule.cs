/*
 * Declares ResourceSchedule with no members, and ResourceSchedules, a List of it that adds
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ResourceSchedules : List<ResourceSchedule>
	{ }

	public class ResourceSchedule
	{ }
}
