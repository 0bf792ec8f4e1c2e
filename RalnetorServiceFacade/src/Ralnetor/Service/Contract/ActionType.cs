/*
 * ActionType and ActionTypeSummary are empty; ActionTypes and ActionTypeSummaries subclass List to
 * name their collections.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ActionTypes : List<ActionType>
	{ }

	public class ActionType
	{ }

	public class ActionTypeSummaries : List<ActionTypeSummary>
	{ }

	public class ActionTypeSummary
	{ }
}
