/*
 * Declares two empty contract classes, each paired with a named list type holding it.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class WorkerRoles : List<WorkerRole>
	{ }

	public class WorkerRole
	{ }

	public class WorkerRoleSummaries : List<WorkerRoleSummary>
	{ }

	public class WorkerRoleSummary
	{ }
}
