/*
 * Declares two empty contract classes, each with a list type.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Zones : List<Zone>
	{ }

	public class Zone
	{ }

	public class ZoneSummaries : List<ZoneSummary>
	{ }

	public class ZoneSummary
	{ }
}
