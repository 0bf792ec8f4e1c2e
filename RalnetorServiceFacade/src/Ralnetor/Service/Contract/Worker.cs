/*
 * Declares two empty contract classes, each with a named list type holding it.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Workers : List<Worker>
	{ }

	public class Worker
	{ }

	public class WorkerSummaries : List<WorkerSummary>
	{ }

	public class WorkerSummary
	{ }
}
