/*
 * Declares a memberless PerformanceZoneAvailability and PerformanceZoneAvailabilities, a
 * collection adding nothing to List.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformanceZoneAvailabilities : List<PerformanceZoneAvailability>
	{ }

	public class PerformanceZoneAvailability
	{ }
}
