/*
 * Declares StepType and StepTypeSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class StepTypes : List<StepType>
	{ }

	public class StepType
	{ }

	public class StepTypeSummaries : List<StepTypeSummary>
	{ }

	public class StepTypeSummary
	{ }
}
