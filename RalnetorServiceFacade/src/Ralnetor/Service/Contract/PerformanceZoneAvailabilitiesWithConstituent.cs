/*
 * Declares a memberless PerformanceZoneAvailabilityWithConstituent and a plural-named List of it
 * that adds nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class PerformanceZoneAvailabilitiesWithConstituent : List<PerformanceZoneAvailabilityWithConstituent>
	{ }

	public class PerformanceZoneAvailabilityWithConstituent
	{ }
}
