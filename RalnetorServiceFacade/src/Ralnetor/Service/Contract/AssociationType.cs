/*
 * AssociationTypes and AssociationTypeSummaries inherit List unchanged to name collections of two
 * empty classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AssociationTypes : List<AssociationType>
	{ }

	public class AssociationType
	{ }

	public class AssociationTypeSummaries : List<AssociationTypeSummary>
	{ }

	public class AssociationTypeSummary
	{ }
}
