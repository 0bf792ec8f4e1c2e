/*
 * ControlGroup and ControlGroupSummary are empty; ControlGroups and ControlGroupSummaries subclass
 * List unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ControlGroups : List<ControlGroup>
	{ }

	public class ControlGroup
	{ }

	public class ControlGroupSummaries : List<ControlGroupSummary>
	{ }

	public class ControlGroupSummary
	{ }
}
