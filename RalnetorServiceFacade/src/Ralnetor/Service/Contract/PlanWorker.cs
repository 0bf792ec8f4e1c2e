/*
 * Declares a memberless PlanWorker and PlanWorkers, a collection that adds nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PlanWorkers : List<PlanWorker>
	{ }

	public class PlanWorker
	{ }
}
