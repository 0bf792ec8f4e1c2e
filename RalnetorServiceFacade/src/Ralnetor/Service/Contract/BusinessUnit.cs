/*
 * BusinessUnit and BusinessUnitSummary declare no members; their plural classes subclass List
 * unchanged.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class BusinessUnits : List<BusinessUnit>
	{ }

	public class BusinessUnit
	{ }

	public class BusinessUnitSummaries : List<BusinessUnitSummary>
	{ }

	public class BusinessUnitSummary
	{ }
}
