/*
 * Declares two empty contract classes, each with a named list type.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ZoneGroups : List<ZoneGroup>
	{ }

	public class ZoneGroup
	{ }

	public class ZoneGroupSummaries : List<ZoneGroupSummary>
	{ }

	public class ZoneGroupSummary
	{ }
}
