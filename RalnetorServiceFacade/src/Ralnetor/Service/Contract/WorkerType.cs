/*
 * Declares two empty contract classes, each paired with a named list type holding it.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class WorkerTypes : List<WorkerType>
	{ }

	public class WorkerType
	{ }

	public class WorkerTypeSummaries : List<WorkerTypeSummary>
	{ }

	public class WorkerTypeSummary
	{ }
}
