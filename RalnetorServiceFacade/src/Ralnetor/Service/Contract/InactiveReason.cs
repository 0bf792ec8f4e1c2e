/*
 * Declares InactiveReason and InactiveReasonSummary without members, plus InactiveReasons and
 * InactiveReasonSummaries as unextended List subclasses.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class InactiveReasons : List<InactiveReason>
	{ }

	public class InactiveReason
	{ }

	public class InactiveReasonSummaries : List<InactiveReasonSummary>
	{ }

	public class InactiveReasonSummary
	{ }
}
