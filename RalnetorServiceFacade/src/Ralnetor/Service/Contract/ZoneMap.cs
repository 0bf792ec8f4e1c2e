/*
 * Declares two empty contract classes, each with a named list type.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class ZoneMaps : List<ZoneMap>
	{ }

	public class ZoneMap
	{ }

	public class ZoneMapSummaries : List<ZoneMapSummary>
	{ }

	public class ZoneMapSummary
	{ }
}
