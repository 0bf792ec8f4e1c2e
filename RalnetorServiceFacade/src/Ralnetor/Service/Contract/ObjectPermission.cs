/*
 * Declares ObjectPermission and ObjectPermissionSummary with no members, and ObjectPermissions and
 * ObjectPermissionSummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ObjectPermissions : List<ObjectPermission>
	{ }

	public class ObjectPermission
	{ }

	public class ObjectPermissionSummaries : List<ObjectPermissionSummary>
	{ }

	public class ObjectPermissionSummary
	{ }
}
