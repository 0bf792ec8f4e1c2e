/*
 * Facility and FacilitySummary declare no members; Facilities and FacilitySummaries subclass List
 * unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Facilities : List<Facility>
	{ }

	public class Facility
	{ }

	public class FacilitySummaries : List<FacilitySummary>
	{ }

	public class FacilitySummary
	{ }
}
